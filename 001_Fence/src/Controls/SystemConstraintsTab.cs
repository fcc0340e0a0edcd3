/*
 * Edits the restrictions of the selected policy: seven on/off switches, a grid of blocked program
 * names and a tree of controlled folders. Each edit writes straight into AppData.SelectedPolicy,
 * then sets AppData.SelectedPolicyChanged plus a list-specific changed flag. The view is redrawn
 * later by FillSystemConstraints, which rebuilds the grid at once and the folder tree on a
 * BackgroundWorker. Profile switches, policy changes and cache clears all lead into
 * FillSystemConstraints, and _isUpdate keeps the switch handlers from writing back while the code
 * itself sets switch states. Every handler that changes the policy first refuses read-only
 * policies.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using FilteringCLI;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;
using Fence.Properties;

namespace Fence.Controls
{
    public partial class SystemConstraintsTab : UserControl
    {
        private const int mainpContentLocationY = 123;
        /// <summary>
        /// Program names that can never be added to the blocked list; the match ignores case.
        /// </summary>
        private static string[] s_notBlockedProcesses = new[] { "drarovia.exe", "drarovia_s.exe", "PCFService.exe" };
        /// <summary>
        /// These four indexes follow the order of the images in folderTreeViewImages: 0 is
        /// AllBlock, 1 Block, 2 Access and 3 None. They serve both the tree nodes and the icon
        /// column of the grid.
        /// </summary>
        private const int IMAGE_ALLBLOCK = 0;
        private const int IMAGE_ONEBLOCK = 1;
        private const int IMAGE_ALLOW = 2;
        private const int IMAGE_NONE = 3;
   
        /// <summary>
        /// Both flags start true so the first fill builds the grid and the tree. They are set again
        /// after every edit of the matching policy list.
        /// </summary>
        private bool _isControlledProccessListChanged = true;
        private bool _isControlledDevicesListChanged = true;

        /// <summary>
        /// True while code is setting switch states, so fsCheckedChanged ignores the CheckedChanged
        /// events this raises.
        /// </summary>
        private bool _isUpdate;

        public SystemConstraintsTab()
        {
            InitializeComponent();

            // Subscribing here rather than in Load ties the cache-cleared handler to an existing
            // handle, which Invoke in that handler needs.
            HandleCreated += SystemConstraintsTab_HandleCreated;
        }

        private void SystemConstraintsTab_Load(object sender, EventArgs e)
        {
            FillSystemConstraints(true);
            AppData.SelectedPolicyChangedEvent += AppData_SelectedPolicyChangedEvent;
            AppData.ChosenDifferentProfile += AppData_ChosenDifferentProfile;
        }

        private void SystemConstraintsTab_HandleCreated(object sender, EventArgs e)
        {
            AppData.PolicyCacheCleared += AppData_PolicyCacheCleared;
        }

        private void AppData_PolicyCacheCleared(object sender, EventArgs e)
        {
            // The refresh is run through Invoke so that controls are touched only on the thread
            // that owns the handle. The event itself may arrive on another thread.
            MethodInvoker invalidate = () =>
            {
                _isUpdate = true;
                FillSystemConstraints(true);
                _isUpdate = false;
            };
            Invoke(invalidate);
        }

        private void bChoose_Click(object sender, EventArgs e)
        {
            DialogResult save = chooseFile.ShowDialog();
            if (save == DialogResult.OK || save == DialogResult.Yes)
            {
                // Only the part after the last backslash is kept, so "C:\Tools\app.exe" becomes
                // "app.exe". With no backslash, LastIndexOf gives -1 and the whole name is kept.
                tbProcesses.Text = chooseFile.FileName.Substring(chooseFile.FileName.LastIndexOf('\\') + 1);
            }
        }

        private bool IsNotBlockProcess(string name)
        {
            foreach (var temp in s_notBlockedProcesses)
            {
                if (temp.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }
            return false;
        }

        private void bAddProccess_Click(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                tbProcesses.Text = string.Empty;
                return;
            }

            // Empty names and exempt names are dropped silently, and the text box is cleared.
            if (string.IsNullOrEmpty(tbProcesses.Text) || IsNotBlockProcess(tbProcesses.Text))
            {
                tbProcesses.Text = string.Empty;
                return;
            }
            
            // The duplicate check uses plain Equals, so it is case-sensitive, unlike the
            // exempt-list check above.
            if (AppData.SelectedPolicy.Processes.Exists(proc => proc.m_name.Equals(tbProcesses.Text)))
            {
                tbProcesses.Text = string.Empty;
                return;
            }

            // New programs are always added as BLOCK; the grid offers no way to choose another
            // access level.
            var access = ProcessesAccess.BLOCK;

            // Добавляем инфу в датагрид
            controlledProcesses.Rows.Add(folderTreeViewImages.Images[IMAGE_ALLBLOCK], tbProcesses.Text, Resources.S900802);

            // Добавляем в политику
            AppData.SelectedPolicy.Processes.Add(new LIST_PROCESSES { m_name = tbProcesses.Text, m_access = access });

            // Даем сигнал для оптимизации перезаписи на диск
            AppData.IsControlledProcessesListChanged = _isControlledProccessListChanged = true;
            // The row is added directly to the grid, and _isControlledProccessListChanged is set
            // as well. A later fill without updateAnyWay therefore rebuilds the grid from the
            // policy.
            AppData.SelectedPolicyChanged = true;
            tbProcesses.Text = string.Empty;

        }

        /// <summary>
        /// With updateAnyWay true, everything is reloaded: the switches, the process grid and the
        /// folder tree. With false, only the lists whose changed flags are set are rebuilt.
        /// </summary>
        private void FillSystemConstraints(bool updateAnyWay)
        {
            if (updateAnyWay)
            {
                SetSwitches();
            }

            if (_isControlledProccessListChanged || updateAnyWay)
            {
                controlledProcesses.Rows.Clear();
                foreach (var processes in AppData.SelectedPolicy.Processes)
                {
                    controlledProcesses.Rows.Add(folderTreeViewImages.Images[IMAGE_ALLBLOCK], processes.m_name, Resources.S900802);
                }

                _isControlledProccessListChanged = false;
            }

            // If the worker is busy and updateAnyWay is false, the devices flag stays set and the
            // tree rebuild is retried on the next call. If updateAnyWay is true while the worker
            // is busy, the loading panel is shown but no second run is queued.
            if ((_isControlledDevicesListChanged && !bwFolderTreeGenerator.IsBusy) || updateAnyWay)
            {
                pLoading.Visible = true;
                if (!bwFolderTreeGenerator.IsBusy)
                {
                    bwFolderTreeGenerator.RunWorkerAsync();
                }
                _isControlledDevicesListChanged = false;
            }
        }

        private void AppData_ChosenDifferentProfile(object sender, EventArgs e)
        {
            FillSystemConstraints(true);
        }

        private void AppData_SelectedPolicyChangedEvent(object sender, EventArgs e)
        {
            FillSystemConstraints(false);
        }

        private void controlledProcesses_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }
            
            // A RowIndex of -1 is a header click and is ignored.
            if (e.RowIndex == -1) return;
			
			switch (e.ColumnIndex)
            {
                // Column 2 is the link column gvcControl. The policy entry is found by the program
                // name in column 1. The grid row stays until the flag set below makes the next
                // fill rebuild the grid.
                case 2:
                    var processAccess =AppData.SelectedPolicy.Processes.Find(p => p.m_name.Equals(controlledProcesses.Rows[e.RowIndex].Cells[1].Value));
					
                    AppData.SelectedPolicy.Processes.Remove(processAccess);
					// Даем сигнал для оптимизации перезаписи на диск
                    AppData.IsControlledProcessesListChanged = _isControlledProccessListChanged = true;
                    AppData.SelectedPolicyChanged = true;
                    break;
            }

        }

        private void bFilesAndFolders_Click(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            DialogResult save = chooseFolder.ShowDialog();
            if (save == DialogResult.OK || save == DialogResult.Yes)
            {
                // Добавляем папку в политику
                var folderName = chooseFolder.SelectedPath;

                // Folders are matched by exact path. A new folder starts as ALL_BLOCK and appears
                // only when the flag set below makes the next fill rebuild the tree.
                if (AppData.SelectedPolicy.Devices.FindIndex(dev => dev.m_name.Equals(folderName)) < 0)
                {
                    AppData.SelectedPolicy.Devices.Add(new LIST_DEVICES { m_name = folderName, m_access = DevicesAccess.ALL_BLOCK });
                    _isControlledDevicesListChanged = true;
                    
                    // Даем сигнал для оптимизации перезаписи на диск
                    AppData.IsControlledDevicesListChanged = _isControlledDevicesListChanged = true;
                    AppData.SelectedPolicyChanged = true;

                    delFolder.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The selected node must be non-null; foldersMenu_Opening cancels the menu otherwise.
        /// Node.Name holds the full path and is the key into Devices.
        /// </summary>
        private void SetNodeAccsess(DevicesAccess access)
        {
            var node = controlledFolders.SelectedNode;
            switch (access)
            {
                case DevicesAccess.ALL_BLOCK:
                    node.SelectedImageIndex = node.ImageIndex = IMAGE_ALLBLOCK;
                    break;
                case DevicesAccess.ALLOW:
                    node.SelectedImageIndex = node.ImageIndex = IMAGE_ALLOW;
                    break;
                case DevicesAccess.ONE_BLOCK:
                    node.SelectedImageIndex = node.ImageIndex = IMAGE_ONEBLOCK;
                    break;
            }

            // The policy entry is replaced by removing it and adding a new one, so the entry moves
            // to the end of the Devices list.
            AppData.SelectedPolicy.Devices.Remove(AppData.SelectedPolicy.Devices.Find(dev => dev.m_name.Equals(node.Name)));
            AppData.SelectedPolicy.Devices.Add(new LIST_DEVICES { m_name = node.Name, m_access = access });
            AppData.IsControlledDevicesListChanged = _isControlledDevicesListChanged = true;
            AppData.SelectedPolicyChanged = true;
        }

        private void allBlock_Click(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            SetNodeAccsess(DevicesAccess.ALL_BLOCK);
        }

        private void oneBlock_Click(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            SetNodeAccsess(DevicesAccess.ONE_BLOCK);
        }

        private void allow_Click(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            SetNodeAccsess(DevicesAccess.ALLOW);
        }

        private void allowToAllChild_Click(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            // The selected folder is set to ALLOW first. Then every device whose path contains the
            // selected path is set to ALLOW: each entry is copied out, changed and written back at
            // its index.
            SetNodeAccsess(DevicesAccess.ALLOW);
            var devices = AppData.SelectedPolicy.Devices;
            for (int i = 0; i < devices.Count; i++)
            {
                if (!devices[i].m_name.Contains(controlledFolders.SelectedNode.Name)) continue;
                var li = devices[i];
                li.m_access = DevicesAccess.ALLOW;
                devices[i] = li;
            }
        }

        /// <summary>
        /// This handler serves both the context-menu item and the delFolder button. The button is
        /// disabled even when nothing is selected.
        /// </summary>
        private void removeControl_Click(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }
            delFolder.Enabled = false;

            var node = controlledFolders.SelectedNode;
            if (node == null) return;

            var device = AppData.SelectedPolicy.Devices.Find(dev => dev.m_name.Equals(controlledFolders.SelectedNode.Name));
            // When Find has no match, the null-name check skips removal and leaves the flags
            // untouched.
            if (device.m_name != null)
            {
                AppData.SelectedPolicy.Devices.Remove(device);

                // Даем сигнал для оптимизации перезаписи на диск
                AppData.IsControlledDevicesListChanged = _isControlledDevicesListChanged = true;
                AppData.SelectedPolicyChanged = true;
            }
        }

        private void controlledFolders_AfterSelect(object sender, TreeViewEventArgs eventTree)
        {
            delFolder.Enabled = (eventTree.Node != null);
        }

        /// <summary>
        /// Cancelling here keeps the menu, and SetNodeAccsess with it, from running with no
        /// selected node.
        /// </summary>
        private void foldersMenu_Opening(object sender, CancelEventArgs e)
        {
            if (controlledFolders.SelectedNode == null) e.Cancel = true;
        }

        /// <summary>
        /// This runs on the worker thread and builds detached TreeNodes; only RunWorkerCompleted
        /// puts them into the control. An empty Devices list gives an empty array.
        /// </summary>
        private void bwFolderTreeGenerator_DoWork(object sender, DoWorkEventArgs e)
        {
            var nodes = new System.Collections.Generic.List<TreeNode>();
            if (AppData.SelectedPolicy.Devices.Count == 0)
            {
                e.Result = nodes.ToArray();
                return;
            }

            // Для оптимизации - отсортировать така, чтоб вначале обрабатывались родительские элементы
            AppData.SelectedPolicy.Devices.Sort((a, b) => a.m_name.Length.CompareTo(b.m_name.Length));
            // The list is sorted in place, so the policy's own Devices order changes. Parents come
            // before children because a parent path is shorter.
            foreach (var dev in AppData.SelectedPolicy.Devices)
            {
                var node = new TreeNode(dev.m_name)
                {
                    Name = dev.m_name,
                };
                int imageNumber = IMAGE_NONE;
                switch (dev.m_access)
                {
                    case DevicesAccess.ALL_BLOCK:
                        imageNumber = IMAGE_ALLBLOCK;
                        break;
                    case DevicesAccess.ALLOW:
                        imageNumber = IMAGE_ALLOW;
                        break;
                    case DevicesAccess.ONE_BLOCK:
                        imageNumber = IMAGE_ONEBLOCK;
                        break;
                }
                node.SelectedImageIndex = node.ImageIndex = imageNumber;

                // ищем в готовых узлах предков данной ноды
                var kids = nodes.FindAll(p => node.Name.Contains(p.Name + "\\"));

                // Если элементов несколько выстраиваем по длине имени
                if (kids.Count != 0)
                {
                    // After sorting by length, FindLast picks the longest matching top-level path,
                    // which is the nearest ancestor.
                    kids.Sort((a, b) => a.Name.Length.CompareTo(b.Name.Length));

                    // Находим ближайшего предка
                    var nearestParent = kids.FindLast(p => node.Name.Contains(p.Name));
                    AddChildNode(node, nearestParent);
                }
                else
                {
                    nodes.Add(node);
                }

            }

            e.Result = nodes.ToArray();
        }

        /// <summary>
        /// The search walks down through children whose path plus a backslash occurs in the node's
        /// path. The node is attached at the deepest such child, or directly under root if none
        /// matches.
        /// </summary>
        private void AddChildNode(TreeNode node, TreeNode root)
        {
            bool isKidFind = false;
            foreach (TreeNode kidsNode in root.Nodes)
            {
                if (node.Name.Contains(kidsNode.Name + "\\"))
                {
                    AddChildNode(node, kidsNode);
                    isKidFind = true;
                    break;
                }
            }

            if (!isKidFind)
            {
                root.Nodes.Add(node);
            }
        }

        private void bwFolderTreeGenerator_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The whole tree is replaced and expanded, then the loading panel that
            // FillSystemConstraints showed is hidden.
            controlledFolders.Nodes.Clear();
            controlledFolders.Nodes.AddRange((TreeNode[])e.Result);
            controlledFolders.ExpandAll();

            pLoading.Visible = false;
        }

        private void controlledFolders_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            controlledFolders.SelectedNode = e.Node;            
        }

        /// <summary>
        /// Each SwitchItemInfo id is mapped to its switch; ids not listed here are ignored.
        /// _isUpdate is set around the loop so the state changes do not write back to the policy.
        /// </summary>
        private void SetSwitches()
        {
            _isUpdate = true;
            foreach (SwitchItemInfo info in AppData.SystemToolsRoot.Kids)
            {
                switch (info.Id)
                {
                    case AppData.SYSTEM_CONSTRAINTS_TASKMNG_ID:
                        fsTaskMngr.State = info.IsChecked ? SwitchState.On : SwitchState.Off;
                        break;
                    case AppData.SYSTEM_CONSTRAINTS_SEARCH_ID:
                        fsSearch.State = info.IsChecked ? SwitchState.On : SwitchState.Off;
                        break;
                    case AppData.SYSTEM_CONSTRAINTS_CONCEAL_ID:
                        fsConcealMode.State = info.IsChecked ? SwitchState.On : SwitchState.Off;
                        break;
                    case AppData.SYSTEM_CONSTRAINTS_CONTROLPANEL_ID:
                        fsControlPanel.State = info.IsChecked ? SwitchState.On : SwitchState.Off;
                        break;
                    case AppData.SYSTEM_CONSTRAINTS_NETWORK_ID:
                        fsNetwork.State = info.IsChecked ? SwitchState.On : SwitchState.Off;
                        break;
                    case AppData.SYSTEM_CONSTRAINTS_REGEDIT_ID:
                        fsRegEdit.State = info.IsChecked ? SwitchState.On : SwitchState.Off;
                        break;
                    case AppData.SYSTEM_CONSTRAINTS_RUNPROGRAMM_ID:
                        fsRunFromStart.State = info.IsChecked ? SwitchState.On : SwitchState.Off;
                        break;
                }
            }
            _isUpdate = false;
        }

        /// <summary>
        /// When the policy is read-only, the switch is reset from the stored info under _isUpdate.
        /// Its own CheckedChanged event then does not run this logic again.
        /// </summary>
        private void fsCheckedChanged(int id, FenceSwitch fs)
        {
            if (!_isUpdate)
            {
                var info = AppData.SystemToolsRoot.FindById(id);
                if (AppData.SelectedPolicy.ReadOnly)
                {
                    App.MainForm.ProfileReadOnlyNotification();
                    _isUpdate = true;
                    // вернуть старое значение
                    fs.State = info.IsChecked ? SwitchState.On : SwitchState.Off;
                    _isUpdate = false;
                    return;
                }
                info.Check(fs.State == SwitchState.On);
                AppData.SelectedPolicyChanged = true;
            }

        }

        private void fsConcealMode_CheckedChanged(object sender, EventArgs e)
        {
            fsCheckedChanged(AppData.SYSTEM_CONSTRAINTS_CONCEAL_ID, fsConcealMode);
        }

        private void fsControlPanel_CheckedChanged(object sender, EventArgs e)
        {
            fsCheckedChanged(AppData.SYSTEM_CONSTRAINTS_CONTROLPANEL_ID, fsControlPanel);
        }

        private void fsRunFromStart_CheckedChanged(object sender, EventArgs e)
        {
            fsCheckedChanged(AppData.SYSTEM_CONSTRAINTS_RUNPROGRAMM_ID, fsRunFromStart);
        }

        private void fsSearch_CheckedChanged(object sender, EventArgs e)
        {
            fsCheckedChanged(AppData.SYSTEM_CONSTRAINTS_SEARCH_ID, fsSearch);
        }

        private void fsNetwork_CheckedChanged(object sender, EventArgs e)
        {
            fsCheckedChanged(AppData.SYSTEM_CONSTRAINTS_NETWORK_ID, fsNetwork);
        }

        private void fsTaskMngr_CheckedChanged(object sender, EventArgs e)
        {
            fsCheckedChanged(AppData.SYSTEM_CONSTRAINTS_TASKMNG_ID, fsTaskMngr);
        }

        private void fsRegEdit_CheckedChanged(object sender, EventArgs e)
        {
            fsCheckedChanged(AppData.SYSTEM_CONSTRAINTS_REGEDIT_ID, fsRegEdit);
        }

        /// <summary>
        /// This is wired to HelpRequested, so it runs on the help key. Any failure to start the
        /// help page is shown in a message box instead of being thrown.
        /// </summary>
        private void pbHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(
                    string.Format("http://docs.example/help/pro/2_2_4.htm"));
            }
            catch (Exception ex)
            {
                MessageForm.Show(string.Format(Resources.S700107, ex.Message), Resources.S200000, MessageFormIcon.Error,
                              MessageFormButtons.OK);
            }
        }
    }
}
