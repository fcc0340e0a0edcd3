using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;

namespace Fence.Controls
{
    /// <summary>
    /// The Filter tab, shown first: the category switches of the selected policy, the filter
    /// options no other tab shows, and the time table. Each change is written into AppData's
    /// cache of the policy and marks it changed; the control panel then saves or drops it.
    /// </summary>
    public class FilterTab : UserControl
    {
        /// <summary>
        /// True while this code writes values into the controls itself, so that the change
        /// handlers write nothing back and leave SelectedPolicyChanged alone.
        /// </summary>
        private bool _isUpdate;

        private List<SwitchItem> _rows = new List<SwitchItem>();

        private PolicySelector policySelector;
        private KryptonLinkLabel lUsePolicy;
        private DoubleBufferPanel pSwitches;
        private KryptonLabel lUncategorized;
        private FenceSwitch fsUncategorized;
        private KryptonLabel lDynamicFiltration;
        private KryptonComboBox cbDynamicFiltration;
        private KryptonLabel lTimeTable;
        private KryptonLinkLabel lChangeTimeTable;
        private TimeTableTip ttt;
        private ControlPanel uControl;

        public FilterTab()
        {
            InitializeComponent();

            // The cache handlers call Invoke, which needs a window handle, so they are subscribed
            // once the handle exists.
            HandleCreated += FilterTab_HandleCreated;
        }

        /// <summary>
        /// One row per category root. System tools are on the system tab; the essays category is
        /// a kid of the non-educational root, which is where it is saved.
        /// </summary>
        private static SwitchItemInfo[] GetRoots()
        {
            return new[]
            {
                AppData.RosReestrRoot,
                AppData.FederalRoot,
                AppData.IllegalRoot,
                AppData.MessagingRoot,
                AppData.SwearRoot,
                AppData.AlbanianRoot,
                AppData.CasinoRoot,
                AppData.GamesRoot,
                AppData.NonEducationalRoot,
                AppData.OtherRoot,
                AppData.DownloadFilesRoot
            };
        }

        private void FilterTab_HandleCreated(object sender, EventArgs e)
        {
            AppData.PolicyCacheCleared += AppData_PolicyCacheCleared;
            AppData.UserPoliciesCacheCleared += AppData_UserPoliciesCacheCleared;
        }

        private void FilterTab_Load(object sender, EventArgs e)
        {
            _isUpdate = true;
            policySelector.BindPolicies();
            FillTab();
            _isUpdate = false;
        }

        /// <summary>
        /// The cleared cache holds new root items, so the rows are built again.
        /// </summary>
        private void AppData_PolicyCacheCleared(object sender, EventArgs e)
        {
            MethodInvoker mi = delegate
            {
                _isUpdate = true;
                FillTab();
                policySelector.BindPolicies();
                _isUpdate = false;
            };

            // Invoke runs the refresh on the UI thread and blocks the raising thread until it
            // finishes.
            Invoke(mi);
        }

        private void AppData_UserPoliciesCacheCleared(object sender, EventArgs e)
        {
            EventHandler eh = delegate
            {
                policySelector.BindPolicies();
                lUsePolicy.Visible = AppData.SelectedPolicy != AppData.CurrentPolicy;
            };

            Invoke(eh);
        }

        /// <summary>
        /// Needs _isUpdate set by the caller.
        /// </summary>
        private void FillTab()
        {
            pSwitches.SuspendLayout();
            foreach (SwitchItem row in _rows)
            {
                pSwitches.Controls.Remove(row);
                row.Dispose();
            }
            _rows.Clear();
            // New rows are placed from the top of the list, not from where it was scrolled to.
            pSwitches.AutoScrollPosition = new Point(0, 0);

            // Only the download-files root is editable; its setup link opens the file groups in
            // edit mode.
            foreach (SwitchItemInfo root in GetRoots())
            {
                _rows.Add(SwitchSet.CreateRow(root, root.IsEditable));
            }
            int rowWidth = SwitchSet.AlignRows(_rows) + 20;
            int top = 0;
            foreach (SwitchItem row in _rows)
            {
                row.Location = new Point(0, top);
                row.Width = rowWidth;
                pSwitches.Controls.Add(row);
                top += row.Height;
            }
            pSwitches.ResumeLayout();

            fsUncategorized.State = AppData.BlockUncategorizedResources ? SwitchState.On : SwitchState.Off;
            cbDynamicFiltration.SelectedIndex = AppData.DynamicFiltrationLevel;
            ttt.UpdateTip();

            // The link is offered while the user looks at a policy other than the one in force
            // for them.
            lUsePolicy.Visible = AppData.SelectedPolicy != AppData.CurrentPolicy;
        }

        private void fsUncategorized_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUpdate || fsUncategorized.State == SwitchState.Unset
                || AppData.BlockUncategorizedResources == (fsUncategorized.State == SwitchState.On))
            {
                return;
            }

            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                // The revert raises CheckedChanged again; _isUpdate keeps it from re-entering.
                _isUpdate = true;
                fsUncategorized.State = AppData.BlockUncategorizedResources ? SwitchState.On : SwitchState.Off;
                _isUpdate = false;
                return;
            }

            AppData.BlockUncategorizedResources = fsUncategorized.State == SwitchState.On;
            if (AppData.IsBlockUncategorizedResourcesOptionChanged) AppData.SelectedPolicyChanged = true;
        }

        /// <summary>
        /// The item index is the level, 0 for off.
        /// </summary>
        private void cbDynamicFiltration_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUpdate || AppData.DynamicFiltrationLevel == cbDynamicFiltration.SelectedIndex)
            {
                return;
            }

            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                _isUpdate = true;
                cbDynamicFiltration.SelectedIndex = AppData.DynamicFiltrationLevel;
                _isUpdate = false;
                return;
            }

            AppData.DynamicFiltrationLevel = cbDynamicFiltration.SelectedIndex;
            if (AppData.IsDynamicFiltrationLevelChanged) AppData.SelectedPolicyChanged = true;
        }

        /// <summary>
        /// The dialog writes its edits into AppData.FilterTimeTable and marks the policy changed
        /// itself.
        /// </summary>
        private void lChangeTimeTable_LinkClicked(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            using (ChooseTimeTable form = new ChooseTimeTable())
            {
                form.ShowDialog();
            }
            ttt.UpdateTip();
        }

        /// <summary>
        /// Makes the selected policy the one in force, for this user or as the default. The
        /// default is written at once; a group of the user's own waits, like the other group
        /// edits, for the control panel to save the user policies.
        /// </summary>
        private void lUsePolicy_LinkClicked(object sender, EventArgs e)
        {
            using (SaveSelectedPolicy form = new SaveSelectedPolicy())
            {
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    lUsePolicy.Visible = false;
                }
            }
        }

        private void InitializeComponent()
        {
            policySelector = new PolicySelector();
            lUsePolicy = new KryptonLinkLabel();
            pSwitches = new DoubleBufferPanel();
            lUncategorized = new KryptonLabel();
            fsUncategorized = new FenceSwitch();
            lDynamicFiltration = new KryptonLabel();
            cbDynamicFiltration = new KryptonComboBox();
            lTimeTable = new KryptonLabel();
            lChangeTimeTable = new KryptonLinkLabel();
            ttt = new TimeTableTip();
            uControl = new ControlPanel();
            cbDynamicFiltration.BeginInit();
            this.SuspendLayout();
            // 
            // policySelector
            // 
            policySelector.BackColor = Color.White;
            policySelector.Location = new Point(20, 10);
            policySelector.Name = "policySelector";
            // 
            // lUsePolicy
            // 
            lUsePolicy.Location = new Point(policySelector.Right + 20, 22);
            lUsePolicy.Name = "lUsePolicy";
            lUsePolicy.OverrideNotVisited.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            lUsePolicy.StateCommon.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            lUsePolicy.StateCommon.ShortText.Font = new Font("Tahoma", 13F, FontStyle.Underline, GraphicsUnit.Pixel);
            lUsePolicy.Text = Properties.Resources.S950100;
            lUsePolicy.Visible = false;
            lUsePolicy.LinkClicked += lUsePolicy_LinkClicked;
            // 
            // pSwitches
            // 
            pSwitches.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pSwitches.AutoScroll = true;
            pSwitches.BackColor = Color.White;
            pSwitches.Location = new Point(20, 60);
            pSwitches.Name = "pSwitches";
            pSwitches.Size = new Size(958, 370);
            // 
            // lUncategorized
            // 
            lUncategorized.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lUncategorized.Location = new Point(20, 448);
            lUncategorized.Name = "lUncategorized";
            lUncategorized.StateCommon.ShortText.Color1 = Color.Black;
            lUncategorized.StateCommon.ShortText.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            lUncategorized.Text = Properties.Resources.S950101;
            // 
            // fsUncategorized
            // 
            fsUncategorized.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            fsUncategorized.BackColor = Color.White;
            fsUncategorized.ButtonOffText = Properties.Resources.S900804;
            fsUncategorized.ButtonOnText = Properties.Resources.S900805;
            fsUncategorized.ButtonsNames = FenceSwitchButtonNames.AllowDanie;
            fsUncategorized.ButtonsWidth = 100;
            fsUncategorized.Location = new Point(280, 442);
            fsUncategorized.Name = "fsUncategorized";
            fsUncategorized.State = SwitchState.Off;
            fsUncategorized.CheckedChanged += fsUncategorized_CheckedChanged;
            // 
            // lDynamicFiltration
            // 
            lDynamicFiltration.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lDynamicFiltration.Location = new Point(20, 486);
            lDynamicFiltration.Name = "lDynamicFiltration";
            lDynamicFiltration.StateCommon.ShortText.Color1 = Color.Black;
            lDynamicFiltration.StateCommon.ShortText.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            lDynamicFiltration.Text = Properties.Resources.S950102;
            // 
            // cbDynamicFiltration
            // 
            cbDynamicFiltration.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cbDynamicFiltration.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDynamicFiltration.Items.AddRange(new object[] { Properties.Resources.S950103, Properties.Resources.S950104, Properties.Resources.S950105, Properties.Resources.S950106 });
            cbDynamicFiltration.Location = new Point(280, 482);
            cbDynamicFiltration.Name = "cbDynamicFiltration";
            cbDynamicFiltration.PaletteMode = PaletteMode.Office2007Blue;
            cbDynamicFiltration.Size = new Size(200, 24);
            cbDynamicFiltration.StateCommon.ComboBox.Content.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            cbDynamicFiltration.SelectedIndexChanged += cbDynamicFiltration_SelectedIndexChanged;
            // 
            // lTimeTable
            // 
            lTimeTable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lTimeTable.Location = new Point(20, 522);
            lTimeTable.Name = "lTimeTable";
            lTimeTable.StateCommon.ShortText.Color1 = Color.Black;
            lTimeTable.StateCommon.ShortText.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            lTimeTable.Text = Properties.Resources.S950107;
            // 
            // lChangeTimeTable
            // 
            lChangeTimeTable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lChangeTimeTable.Location = new Point(20, 548);
            lChangeTimeTable.Name = "lChangeTimeTable";
            lChangeTimeTable.OverrideNotVisited.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            lChangeTimeTable.StateCommon.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            lChangeTimeTable.StateCommon.ShortText.Font = new Font("Tahoma", 13F, FontStyle.Underline, GraphicsUnit.Pixel);
            lChangeTimeTable.Text = Properties.Resources.S950108;
            lChangeTimeTable.LinkClicked += lChangeTimeTable_LinkClicked;
            // 
            // ttt
            // 
            ttt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ttt.BackColor = Color.White;
            ttt.Cursor = Cursors.Help;
            ttt.Location = new Point(280, 524);
            ttt.MaxRecordsCount = 2;
            ttt.Name = "ttt";
            ttt.Size = new Size(500, 40);
            // 
            // uControl
            // 
            uControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uControl.BackColor = Color.White;
            uControl.Location = new Point(817, 503);
            uControl.Name = "uControl";
            uControl.Size = new Size(171, 71);
            // 
            // FilterTab
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            this.Controls.Add(policySelector);
            this.Controls.Add(lUsePolicy);
            this.Controls.Add(pSwitches);
            this.Controls.Add(lUncategorized);
            this.Controls.Add(fsUncategorized);
            this.Controls.Add(lDynamicFiltration);
            this.Controls.Add(cbDynamicFiltration);
            this.Controls.Add(lTimeTable);
            this.Controls.Add(lChangeTimeTable);
            this.Controls.Add(ttt);
            this.Controls.Add(uControl);
            this.Name = "FilterTab";
            this.Size = new Size(998, 584);
            this.Load += FilterTab_Load;
            cbDynamicFiltration.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
