/*
 * Shows the user groups kept in AppData and lets them be created, renamed, deleted, given a
 * policy, and filled with accounts taken from a chosen user provider. FillForm shows a loading
 * overlay and runs a BackgroundWorker; its completion handler fills the provider combo and the
 * group list and selects the first group. Selecting a group enables the editing controls, loads
 * the policy combo and rebuilds the user checklist. Every edit goes straight into the shared
 * AppData.Groups objects, setting their edit status and AppData.UserPoliciesChanged, and AppData
 * change events trigger a fresh reload.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;
using System.Diagnostics;
using Fence.Properties;
using Fence.Controls;


namespace Fence.Controls
{
    public class UsersTab: UserControl
    {
        /// <summary>
        /// Group whose policy cbPolicies edits; set when a group is selected in lvGroups and reset
        /// to null when the selection is cleared.
        /// </summary>
        protected GroupInfo m_SelectedGroup;
        private System.ComponentModel.IContainer components;
        private ListView lvUsers;
        private ColumnHeader columnHeader1;
        private ListView lvGroups;
        private ColumnHeader chGroups;
        private ColumnHeader chPolicies;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbSources;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbPolicies;
        private ImageList ilUsers;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop1;
        private FenceButton btnNewGroup;
        private FenceButton btnDelete;
        private FenceButton btnRename;
        /// <summary>
        /// Overlay shown while the background load runs, brought to front by FillForm and hidden in
        /// the completion handler.
        /// </summary>
        private DoubleBufferPanel pLoading;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ll1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ll0;
        private PictureBox pbIL;
        private System.ComponentModel.BackgroundWorker bwLoadUsers;
        private ProgressBar pbSaving;
        private ControlPanel uControl;

        public UsersTab()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;            
            // Designer images are dropped so the indices used below are fixed: 0 is a plain user,
            // 1 is a user who belongs to another group, 2 is the group icon used in lvGroups.
            ilUsers.Images.Clear();
            ilUsers.Images.Add(Resources.I_USER);
            ilUsers.Images.Add(Resources.I_USER_D);
            ilUsers.Images.Add(Resources.I_USERS);

            // AppData subscriptions wait for the handle because their handlers marshal through
            // Invoke, which needs one.
            this.HandleCreated += new EventHandler(UsersTab_HandleCreated);
        }

        private void UsersTab_HandleCreated(object sender, EventArgs e)
        {   
            AppData.UserPoliciesCacheCleared +=new EventHandler(AppData_UserPoliciesCacheCleared);
            AppData.PolicyUpdated += new EventHandler(AppData_PolicyUpdated);
            AppData.PolicyDeleted += new EventHandler(AppData_PolicyDeleted);
            AppData.GroupAdded += new EventHandler(AppData_GroupAdded);
            AppData.GroupPolicyChanged += new EventHandler(AppData_GroupPolicyChanged);
        }

        private void UsersTab_Load(object sender, EventArgs e)
        {
            FillForm();
        }

        private void AppData_PolicyDeleted(object sender, EventArgs e)
        {
            // Invoke blocks the raising thread until the UI thread has started the reload.
            this.Invoke(new Action(() =>
            {
                FillForm();
            }));
        }

        private void AppData_UserPoliciesCacheCleared(object sender, EventArgs e)
        {
        }

         private void AppData_PolicyUpdated(object sender, EventArgs e)
         {
             this.Invoke(new Action(() =>
             {
                 FillForm();                
             }));
         }


        private void AppData_GroupPolicyChanged(object sender, EventArgs e)
        {
            this.Invoke(new Action(() =>
                {
                    FillForm();
                }));
        }
        
        private void AppData_GroupAdded(object sender, EventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                FillForm();
            }));
        }
      
        private void cbSources_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the checklist for the current provider and the selected group; it is also
            // called directly after a group selection, so it relies on cbSources already having a
            // selected item.
            UsersProvider provider = (UsersProvider)cbSources.SelectedItem;
            ReadOnlyAccountCollection accounts = provider.GetAccounts();
            
            lvUsers.Items.Clear();
            lvUsers.BeginUpdate();

            //mark if user in current group and amount of groups where user in.
            bool inGroup, selIngroup;
            GroupInfo selGroup;
            ListViewItem li;
            // Each user is matched by SID against every group's members; the break leaves only the
            // inner loop, so later groups are still scanned, selGroup ends as the last group found
            // holding the user, and selIngroup stays true once set.
            foreach (var user in accounts)
            {
                inGroup = false;
                selIngroup = false;
                selGroup = null;
                foreach (GroupInfo gr in AppData.Groups)
                    foreach (UserInfo ui in gr.Users)
                        if (user.SID == ui.SID)
                        {
                            inGroup = true;
                            selGroup = gr;
                            if (lvGroups.SelectedItems != null && lvGroups.SelectedItems.Count > 0 &&
                                (GroupInfo)lvGroups.SelectedItems[0].Tag == gr)
                                selIngroup = true;
                            break;
                        }
                li = new ListViewItem();
                // The second slot records whether the item starts checked; clbUsers_ItemCheck
                // reads it to skip the first check event for that item.
                li.Tag = new object[] { user, selIngroup };
                li.Checked = selIngroup;
                if (inGroup == true && selIngroup == false && selGroup != null)
                {
                    // A user held by some other group is shown greyed with that group's name and
                    // icon 1; checking such a user later asks before moving them.
                    li.Text = String.Format(Resources.S600007, user, selGroup.Name);
                    li.ForeColor = System.Drawing.Color.DarkGray;
                    li.ImageIndex = 1;
                }
                else
                {
                    li.Text = user.ToString();
                    li.ImageIndex = 0;
                }
                lvUsers.Items.Add(li);
            }

            lvUsers.EndUpdate();
        }

        private void lvGroups_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // With MultiSelect off this is at most one item, so index 0 is the selected group.
            if (lvGroups.SelectedItems != null && lvGroups.SelectedItems.Count > 0)
            {
                btnDelete.Enabled = true;
                btnRename.Enabled = true;
                cbSources.Enabled = true;
                lvUsers.Enabled = true;
                m_SelectedGroup = (GroupInfo)lvGroups.SelectedItems[0].Tag;
                // Flag tells cbPolicies_SelectedIndexChanged to ignore the change raised by
                // filling and presetting the combo here, so only a user's choice marks the group
                // as changed.
                cbPolicies.Tag = true;
                cbPolicies.Items.Clear();
                foreach (Policy policy in AppData.Policies)
                    cbPolicies.Items.Add(policy);
                cbPolicies.Enabled = true;
                cbPolicies.SelectedItem = m_SelectedGroup.CurrentPolicy;
                cbSources_SelectedIndexChanged(null, EventArgs.Empty);
            }
            else
            {
                btnDelete.Enabled = false;
                btnRename.Enabled = false;
                cbSources.Enabled = false;
                cbPolicies.Enabled = false;
                lvUsers.Enabled = false;
                m_SelectedGroup = null;
            }
        }

        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            // Picks a unique name from the resource base text: for a two-word base already in use,
            // the first retry appends 2; if that is taken too, the third word 2 is parsed and 3 is
            // tried, and so on until no group matches.
            string name = Resources.S901902;
            bool exist;
            do
            {
                exist = false;
                foreach (GroupInfo gr in AppData.Groups)
                    if (gr.Name == name)
                    {
                        exist = true;
                        break;
                    }
                if (exist)
                {
                    //try to rename
                    string []splt = name.Split(new Char[]{' '});
                    if (splt.Length == 2)
                        name = Resources.S901902 + " " + 2;
                    else
                    {
                        int num = Convert.ToInt32(splt[2]);
                        name = Resources.S901902 + " " + (num + 1);
                    }
                }
            } while (exist);
            //add group
            GroupInfo newGroup = new GroupInfo(name);
            newGroup.CurrentPolicy = AppData.DefaultPolicy;
            // Sorting happens before the add, so the new group is placed at the end of
            // AppData.Groups.
            AppData.Groups.Sort();
            ListViewItem li = new ListViewItem(newGroup.Name);
            li.Tag = newGroup;
            li.ImageIndex = 2;
            li.SubItems.Add(newGroup.CurrentPolicy.OriginalName);
            lvGroups.Items.Add(li);
            AppData.Groups.Add(newGroup);
            AppData.UserPoliciesChanged = true;
            // Selecting the new item raises ItemSelectionChanged, which loads its policy and user
            // list.
            li.Selected = true;
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (lvGroups.SelectedItems != null && lvGroups.SelectedItems.Count > 0)
                lvGroups.SelectedItems[0].BeginEdit();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvGroups.SelectedItems != null && lvGroups.SelectedItems.Count > 0)
            {
                List<ListViewItem> lv = new List<ListViewItem>();

                // Groups that came from storage are kept, emptied and flagged Deleted so the
                // deletion can be persisted later; groups still flagged New are simply removed
                // from AppData.Groups.
                foreach (ListViewItem li in lvGroups.SelectedItems)
                {
                    GroupInfo gr = (GroupInfo)li.Tag;
                    if (gr.Status != DbObjectEditStatus.New)
                    {
                        gr.Status = DbObjectEditStatus.Deleted;
                        gr.Users.Clear();
                    }
                    else
                        AppData.Groups.Remove(gr);
                    lv.Add(li);
                }

                // Items are removed in a second pass because removing them inside the first loop
                // would change SelectedItems while it is being enumerated.
                foreach (ListViewItem li in lv)
                    lvGroups.Items.Remove(li);

                AppData.UserPoliciesChanged = true;
            }
        }

        private void lvGroups_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            GroupInfo gr;
            // A null label means the edit was cancelled; an empty one is rejected by cancelling
            // the edit.
            if (e.Label != null) // if not cancel
            {
                if (String.IsNullOrEmpty(e.Label))
                {
                    e.CancelEdit = true;
                    return;
                }

                gr = (GroupInfo)lvGroups.Items[e.Item].Tag;
                //check existance group
                bool exist = false;
                // Uniqueness is checked case-insensitively against the displayed text of every
                // other item, so renaming an item to a case variant of its own name is allowed.
                for (int i = 0; i < lvGroups.Items.Count; i++)
                {
                    if (i != e.Item)
                        if (lvGroups.Items[i].Text.Equals(e.Label, StringComparison.OrdinalIgnoreCase))
                        {
                            exist = true;
                            break;
                        }
                }
                if (exist == true)
                {
                    MessageForm.Show(Resources.S600008, Resources.S200005, MessageFormIcon.Warning, MessageFormButtons.OK);
                    e.CancelEdit = true;
                    return;
                }

                gr.Name = e.Label;
                // New groups keep their New status so they are still inserted, and Deleted groups
                // keep theirs.
                if (gr.Status != DbObjectEditStatus.New && gr.Status != DbObjectEditStatus.Deleted)
                    gr.Status = DbObjectEditStatus.Changed;
                AppData.UserPoliciesChanged = true;
            }
        }
        
        private void clbUsers_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (lvGroups.SelectedItems != null && lvGroups.SelectedItems.Count == 1)
            {
                object[] data = (object[])lvUsers.Items[e.Index].Tag;
                GroupInfo groupInfo = (GroupInfo)lvGroups.SelectedItems[0].Tag;
                UserInfo user = (UserInfo)data[0];
                // An item built already checked gets its first ItemCheck swallowed here: the flag
                // is cleared and membership is left untouched.
                if ((bool)data[1] == true)
                {
                    lvUsers.Items[e.Index].Tag = new object[] { user, false };
                    return;                    
                }
                if (e.NewValue == CheckState.Checked)
                {
                    //check group membership
                    bool inGroup = false, selIngroup = false;
                    GroupInfo selGroup = null;
                    // Membership here is matched by comparing UserInfo objects with ==, not by SID
                    // as in the list builder.
                    foreach (GroupInfo gr in AppData.Groups)
                        foreach (UserInfo ui in gr.Users)
                            if (user == ui)
                            {
                                inGroup = true;
                                selGroup = gr;
                                if (lvGroups.SelectedItems != null && lvGroups.SelectedItems.Count > 0 &&
                                    (GroupInfo)lvGroups.SelectedItems[0].Tag == gr)
                                    selIngroup = true;
                                break;
                            }
                    if (inGroup == true && selIngroup == false)
                    {
                        // Moving a user out of another group needs confirmation; answering No
                        // reverts the check and leaves both groups unchanged.
                        if (MessageForm.Show(String.Format(Resources.S600009, user.AccountName, selGroup.Name, groupInfo.Name), Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.No)
                        {
                            e.NewValue = CheckState.Unchecked;
                            return;
                        }
                        selGroup.Users.Remove(user);
                        lvUsers.Items[e.Index].ForeColor = System.Drawing.Color.Black;
                        lvUsers.Items[e.Index].ImageIndex = 0;
                        lvUsers.Items[e.Index].Text = user.ToString();
                        if (selGroup.Status != DbObjectEditStatus.New)
                            selGroup.Status = DbObjectEditStatus.Changed;
                    }
                    // Contains guards against adding the same user twice when the item is checked
                    // again.
                    if (groupInfo.Users.Contains(user) == false)
                    {
                        groupInfo.Users.Add(user);
                        if (groupInfo.Status != DbObjectEditStatus.New)
                            groupInfo.Status = DbObjectEditStatus.Changed;
                    }
                }
                else
                {
                    groupInfo.Users.Remove(user);
                    if (groupInfo.Status != DbObjectEditStatus.New)
                        groupInfo.Status = DbObjectEditStatus.Changed;
                }
                AppData.UserPoliciesChanged = true;
            }
        }

        private void cbPolicies_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Consumes the one-shot flag set by lvGroups_ItemSelectionChanged, so the programmatic
            // selection does not count as an edit.
            if ((bool)cbPolicies.Tag == true)
            {
                cbPolicies.Tag = false;
                return;
            }
            if (cbPolicies.SelectedItem != null &&
                lvGroups.SelectedItems != null && lvGroups.SelectedItems.Count > 0)
            {             
                Policy pol = (Policy)cbPolicies.SelectedItem;
               
                
                ListViewItem li = lvGroups.SelectedItems[0];
                // Updates both the policy column of the group row and the group object, and marks
                // the group Changed unless it is New or Deleted.
                li.SubItems[1].Text = pol.OriginalName;
                m_SelectedGroup.CurrentPolicy = pol;
                if (m_SelectedGroup.Status != DbObjectEditStatus.New && m_SelectedGroup.Status != DbObjectEditStatus.Deleted)
                    m_SelectedGroup.Status = DbObjectEditStatus.Changed;
                AppData.UserPoliciesChanged = true;
            }
        }
        
        /// <summary>
        /// Runs off the UI thread; it only reads AppData.Providers and AppData.Groups and packs
        /// them into e.Result.
        /// </summary>
        private void bwLoadUsers_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ReadOnlyProviderCollection providers = AppData.Providers;
            List<GroupInfo> groups = AppData.Groups;
            e.Result = new Tuple<List<GroupInfo>, ReadOnlyProviderCollection>(groups, providers);
        }

        private void bwLoadUsers_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Selecting index 0 raises cbSources_SelectedIndexChanged, which builds a user list
            // before any group is selected.
            cbSources.Items.Clear();
            foreach (UsersProvider provider in AppData.Providers)
                cbSources.Items.Add(provider);
            if (cbSources.Items.Count > 0)
                cbSources.SelectedIndex = 0;

            lvGroups.Items.Clear();
            ListViewItem li;
            
            foreach (GroupInfo info in AppData.Groups)
            {
                // Groups flagged Deleted stay in AppData.Groups for saving but are not shown.
                if (info.Status == DbObjectEditStatus.Deleted)
                    continue;
                li = new ListViewItem(info.Name);
                li.Tag = info;
                li.SubItems.Add(info.CurrentPolicy.OriginalName);
                li.ImageIndex = 2;
                lvGroups.Items.Add(li);
            }

            // Selecting the first row raises ItemSelectionChanged, which enables editing and fills
            // policies and users; with no groups the user controls stay disabled.
            if (lvGroups.Items.Count > 0)
                lvGroups.Items[0].Selected = true;
            else
            {
                cbSources.Enabled = false;
                lvUsers.Enabled = false;
                btnRename.Enabled = false;
                btnDelete.Enabled = false;
            }
            pLoading.Visible = false;
        }

        public void FillForm() {           
            // A call made while a load is already running is dropped and does not queue a second
            // load.
            if (!bwLoadUsers.IsBusy)
            {    
                pLoading.Visible = true;
                pLoading.BringToFront();                
                bwLoadUsers.RunWorkerAsync();
            }
        }

        private void UsersTab_ParentChanged(object sender, EventArgs e)
        {
            // Clearing and re-adding index 0 forces a selection change, so the policy combo and
            // user list are rebuilt for the first group after the control is re-parented.
            if (this.Parent != null && lvGroups.Items.Count > 0)
            {
                lvGroups.SelectedIndices.Clear();
                lvGroups.SelectedIndices.Add(0);
            }
        }

        private void UsersTab_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == false)
            {
                // Cancellation is requested when the tab is hidden; the worker supports it, as set
                // in InitializeComponent.
                if (bwLoadUsers.IsBusy)
                    bwLoadUsers.CancelAsync();
            }
        }

        private void pbHelp_Click(object sender, EventArgs e)
        {
            // Wired to HelpRequested; opens the help page with the system handler and reports any
            // failure in an error message instead of throwing.
            try
            {
                Process.Start(String.Format("http://update.example/help/pro/2_2_7.htm"));
            }
            catch (Exception x)
            {
                MessageForm.Show(String.Format(Resources.S700107, x.Message), Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }
        }
       
        #region InitializeComponent()
        protected override void Dispose(bool disposing)
        {
            // The components container owns the image list, so disposing it releases those images
            // along with the control.
            if(disposing && this.components != null)
                this.components.Dispose();
 	        base.Dispose(disposing);
        }

        
        /// <summary>
        /// Builds the child controls, applies the localized resources, and wires the handlers used
        /// above: ItemCheck on lvUsers, label edit and selection on lvGroups, both combos' index
        /// changes, the three buttons, the worker events, and Load, VisibleChanged, ParentChanged
        /// and HelpRequested on the tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersTab));
            this.lvUsers = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ilUsers = new System.Windows.Forms.ImageList(this.components);
            this.lvGroups = new System.Windows.Forms.ListView();
            this.chGroups = new System.Windows.Forms.ColumnHeader();
            this.chPolicies = new System.Windows.Forms.ColumnHeader();
            this.cbSources = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbPolicies = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beLeft1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beRight1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.bwLoadUsers = new System.ComponentModel.BackgroundWorker();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnRename = new Fence.Controls.FenceButton();
            this.btnDelete = new Fence.Controls.FenceButton();
            this.btnNewGroup = new Fence.Controls.FenceButton();
            this.uControl = new Fence.Controls.ControlPanel();
            this.pLoading = new Fence.Controls.DoubleBufferPanel();
            this.pbSaving = new System.Windows.Forms.ProgressBar();
            this.ll1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ll0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbIL = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbSources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPolicies)).BeginInit();
            this.pLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIL)).BeginInit();
            this.SuspendLayout();
            // 
            // lvUsers
            // 
            resources.ApplyResources(this.lvUsers, "lvUsers");
            this.lvUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvUsers.CheckBoxes = true;
            this.lvUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvUsers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.SmallImageList = this.ilUsers;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.View = System.Windows.Forms.View.List;
            this.lvUsers.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbUsers_ItemCheck);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // ilUsers
            // 
            this.ilUsers.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.ilUsers, "ilUsers");
            this.ilUsers.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvGroups
            // 
            resources.ApplyResources(this.lvGroups, "lvGroups");
            this.lvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGroups,
            this.chPolicies});
            this.lvGroups.FullRowSelect = true;
            this.lvGroups.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvGroups.HideSelection = false;
            this.lvGroups.LabelEdit = true;
            this.lvGroups.MultiSelect = false;
            this.lvGroups.Name = "lvGroups";
            this.lvGroups.ShowGroups = false;
            this.lvGroups.SmallImageList = this.ilUsers;
            this.lvGroups.UseCompatibleStateImageBehavior = false;
            this.lvGroups.View = System.Windows.Forms.View.Details;
            this.lvGroups.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvGroups_AfterLabelEdit);
            this.lvGroups.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvGroups_ItemSelectionChanged);
            // 
            // chGroups
            // 
            resources.ApplyResources(this.chGroups, "chGroups");
            // 
            // chPolicies
            // 
            resources.ApplyResources(this.chPolicies, "chPolicies");
            // 
            // cbSources
            // 
            resources.ApplyResources(this.cbSources, "cbSources");
            this.cbSources.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.cbSources.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorMini;
            this.cbSources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSources.DropDownWidth = 179;
            this.cbSources.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbSources.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbSources.Name = "cbSources";
            this.cbSources.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.cbSources.StateActive.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbSources.StateDisabled.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbSources.SelectedIndexChanged += new System.EventHandler(this.cbSources_SelectedIndexChanged);
            // 
            // cbPolicies
            // 
            resources.ApplyResources(this.cbPolicies, "cbPolicies");
            this.cbPolicies.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.cbPolicies.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorMini;
            this.cbPolicies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPolicies.DropDownWidth = 187;
            this.cbPolicies.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbPolicies.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbPolicies.Name = "cbPolicies";
            this.cbPolicies.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.cbPolicies.StateActive.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPolicies.StateDisabled.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPolicies.SelectedIndexChanged += new System.EventHandler(this.cbPolicies_SelectedIndexChanged);
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.l1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.l1.Name = "l1";
            this.l1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l1.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l1.Text = "Users:";
            this.l1.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.l1.Values.Image = ((System.Drawing.Image)(resources.GetObject("l1.Values.Image")));
            this.l1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // l2
            // 
            resources.ApplyResources(this.l2, "l2");
            this.l2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.l2.Name = "l2";
            this.l2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l2.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l2.Text = "Profile:";
            this.l2.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.l2.Values.Image = ((System.Drawing.Image)(resources.GetObject("l2.Values.Image")));
            this.l2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l2.Values.ImageTransparentColor")));
            this.l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // beLeft
            // 
            resources.ApplyResources(this.beLeft, "beLeft");
            this.beLeft.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupBoxCustom1;
            this.beLeft.Name = "beLeft";
            this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beLeft.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beLeft.StateCommon.Width = 1;
            // 
            // beRight
            // 
            resources.ApplyResources(this.beRight, "beRight");
            this.beRight.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupBoxCustom1;
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beRight.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beRight.StateCommon.Width = 1;
            // 
            // beTop
            // 
            resources.ApplyResources(this.beTop, "beTop");
            this.beTop.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupBoxCustom1;
            this.beTop.Name = "beTop";
            this.beTop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beTop.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beTop.StateCommon.Width = 1;
            // 
            // beBottom
            // 
            resources.ApplyResources(this.beBottom, "beBottom");
            this.beBottom.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupBoxCustom1;
            this.beBottom.Name = "beBottom";
            this.beBottom.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beBottom.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beBottom.StateCommon.Width = 1;
            // 
            // beLeft1
            // 
            resources.ApplyResources(this.beLeft1, "beLeft1");
            this.beLeft1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupBoxCustom1;
            this.beLeft1.Name = "beLeft1";
            this.beLeft1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beLeft1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beLeft1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beLeft1.StateCommon.Width = 1;
            // 
            // beRight1
            // 
            resources.ApplyResources(this.beRight1, "beRight1");
            this.beRight1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupBoxCustom1;
            this.beRight1.Name = "beRight1";
            this.beRight1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beRight1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beRight1.StateCommon.Width = 1;
            // 
            // beBottom1
            // 
            resources.ApplyResources(this.beBottom1, "beBottom1");
            this.beBottom1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupBoxCustom1;
            this.beBottom1.Name = "beBottom1";
            this.beBottom1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beBottom1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beBottom1.StateCommon.Width = 1;
            // 
            // beTop1
            // 
            resources.ApplyResources(this.beTop1, "beTop1");
            this.beTop1.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupBoxCustom1;
            this.beTop1.Name = "beTop1";
            this.beTop1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beTop1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.beTop1.StateCommon.Width = 1;
            // 
            // bwLoadUsers
            // 
            this.bwLoadUsers.WorkerSupportsCancellation = true;
            this.bwLoadUsers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoadUsers_DoWork);
            this.bwLoadUsers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoadUsers_RunWorkerCompleted);
            // 
            // l3
            // 
            resources.ApplyResources(this.l3, "l3");
            this.l3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.l3.Name = "l3";
            this.l3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l3.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l3.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l3.Text = "Accounts marked with \"# \" are disabled.";
            this.l3.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.l3.Values.Image = ((System.Drawing.Image)(resources.GetObject("l3.Values.Image")));
            this.l3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l3.Values.ImageTransparentColor")));
            this.l3.Values.Text = resources.GetString("l3.Values.Text");
            // 
            // btnRename
            // 
            resources.ApplyResources(this.btnRename, "btnRename");
            this.btnRename.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnRename.Name = "btnRename";
            this.btnRename.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.btnRename.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnRename.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnRename.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.btnRename.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnRename.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnRename.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.btnRename.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnRename.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.btnRename.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnRename.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnRename.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.btnRename.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnRename.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnRename.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnRename.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.btnRename.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnRename.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnRename.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.btnRename.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnRename.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnRename.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.btnRename.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnRename.Values.Image")));
            this.btnRename.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRename.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRename.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRename.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnRename.Values.ImageStates.ImageDisabled")));
            this.btnRename.Values.ImageStates.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnRename.Values.ImageStates.ImageNormal")));
            this.btnRename.Values.ImageStates.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnRename.Values.ImageStates.ImagePressed")));
            this.btnRename.Values.ImageStates.ImageTracking = ((System.Drawing.Image)(resources.GetObject("btnRename.Values.ImageStates.ImageTracking")));
            this.btnRename.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnRename.Values.ImageTransparentColor")));
            this.btnRename.Values.Text = resources.GetString("btnRename.Values.Text");
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.btnDelete.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnDelete.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnDelete.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.btnDelete.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnDelete.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnDelete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.btnDelete.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDelete.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.btnDelete.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDelete.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnDelete.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.btnDelete.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnDelete.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDelete.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnDelete.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.btnDelete.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnDelete.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnDelete.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.btnDelete.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnDelete.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnDelete.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.btnDelete.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Values.Image")));
            this.btnDelete.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDelete.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDelete.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDelete.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnDelete.Values.ImageStates.ImageDisabled")));
            this.btnDelete.Values.ImageStates.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnDelete.Values.ImageStates.ImageNormal")));
            this.btnDelete.Values.ImageStates.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnDelete.Values.ImageStates.ImagePressed")));
            this.btnDelete.Values.ImageStates.ImageTracking = ((System.Drawing.Image)(resources.GetObject("btnDelete.Values.ImageStates.ImageTracking")));
            this.btnDelete.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnDelete.Values.ImageTransparentColor")));
            this.btnDelete.Values.Text = resources.GetString("btnDelete.Values.Text");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNewGroup
            // 
            resources.ApplyResources(this.btnNewGroup, "btnNewGroup");
            this.btnNewGroup.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.btnNewGroup.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnNewGroup.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnNewGroup.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.btnNewGroup.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnNewGroup.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnNewGroup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.btnNewGroup.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnNewGroup.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.btnNewGroup.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnNewGroup.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnNewGroup.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.btnNewGroup.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnNewGroup.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnNewGroup.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnNewGroup.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.btnNewGroup.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnNewGroup.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnNewGroup.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.btnNewGroup.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.btnNewGroup.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.btnNewGroup.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.btnNewGroup.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnNewGroup.Values.Image")));
            this.btnNewGroup.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNewGroup.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNewGroup.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNewGroup.Values.ImageStates.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnNewGroup.Values.ImageStates.ImageDisabled")));
            this.btnNewGroup.Values.ImageStates.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnNewGroup.Values.ImageStates.ImageNormal")));
            this.btnNewGroup.Values.ImageStates.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnNewGroup.Values.ImageStates.ImagePressed")));
            this.btnNewGroup.Values.ImageStates.ImageTracking = ((System.Drawing.Image)(resources.GetObject("btnNewGroup.Values.ImageStates.ImageTracking")));
            this.btnNewGroup.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnNewGroup.Values.ImageTransparentColor")));
            this.btnNewGroup.Values.Text = resources.GetString("btnNewGroup.Values.Text");
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // uControl
            // 
            resources.ApplyResources(this.uControl, "uControl");
            this.uControl.BackColor = System.Drawing.Color.White;
            this.uControl.Name = "uControl";
            // 
            // pLoading
            // 
            resources.ApplyResources(this.pLoading, "pLoading");
            this.pLoading.Controls.Add(this.pbSaving);
            this.pLoading.Controls.Add(this.ll1);
            this.pLoading.Controls.Add(this.ll0);
            this.pLoading.Controls.Add(this.pbIL);
            this.pLoading.Name = "pLoading";
            // 
            // pbSaving
            // 
            resources.ApplyResources(this.pbSaving, "pbSaving");
            this.pbSaving.BackColor = System.Drawing.Color.White;
            this.pbSaving.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(181)))), ((int)(((byte)(48)))));
            this.pbSaving.MarqueeAnimationSpeed = 50;
            this.pbSaving.Name = "pbSaving";
            this.pbSaving.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbSaving.UseWaitCursor = true;
            // 
            // ll1
            // 
            resources.ApplyResources(this.ll1, "ll1");
            this.ll1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ll1.Name = "ll1";
            this.ll1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.ll1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.ll1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ll1.Text = "Prepare the data to the map";
            this.ll1.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.ll1.Values.Image = ((System.Drawing.Image)(resources.GetObject("ll1.Values.Image")));
            this.ll1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("ll1.Values.ImageTransparentColor")));
            this.ll1.Values.Text = resources.GetString("ll1.Values.Text");
            // 
            // ll0
            // 
            resources.ApplyResources(this.ll0, "ll0");
            this.ll0.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ll0.Name = "ll0";
            this.ll0.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.ll0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.ll0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ll0.Text = "Please wait...";
            this.ll0.Values.ExtraText = Fence.Properties.Resources.S100203;
            this.ll0.Values.Image = ((System.Drawing.Image)(resources.GetObject("ll0.Values.Image")));
            this.ll0.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("ll0.Values.ImageTransparentColor")));
            this.ll0.Values.Text = resources.GetString("ll0.Values.Text");
            // 
            // pbIL
            // 
            resources.ApplyResources(this.pbIL, "pbIL");
            this.pbIL.BackColor = System.Drawing.Color.White;
            this.pbIL.BackgroundImage = global::Fence.Properties.Resources.I_LOADING;
            this.pbIL.Name = "pbIL";
            this.pbIL.TabStop = false;
            // 
            // UsersTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNewGroup);
            this.Controls.Add(this.beBottom1);
            this.Controls.Add(this.beRight1);
            this.Controls.Add(this.beTop);
            this.Controls.Add(this.beTop1);
            this.Controls.Add(this.beRight);
            this.Controls.Add(this.beLeft);
            this.Controls.Add(this.beLeft1);
            this.Controls.Add(this.beBottom);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.cbPolicies);
            this.Controls.Add(this.cbSources);
            this.Controls.Add(this.uControl);
            this.Controls.Add(this.lvUsers);
            this.Controls.Add(this.lvGroups);
            this.Controls.Add(this.pLoading);
            this.Name = "UsersTab";
            this.Load += new System.EventHandler(this.UsersTab_Load);
            this.VisibleChanged += new System.EventHandler(this.UsersTab_VisibleChanged);
            this.ParentChanged += new System.EventHandler(this.UsersTab_ParentChanged);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pbHelp_Click);
            ((System.ComponentModel.ISupportInitialize)(this.cbSources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPolicies)).EndInit();
            this.pLoading.ResumeLayout(false);
            this.pLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
