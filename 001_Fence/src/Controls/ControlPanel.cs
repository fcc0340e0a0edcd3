namespace Fence.Controls
{
    using Fence.Engine;
    using Fence.Engine.Modules;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The Apply/Cancel block in the bottom-right corner of every tab. Apply writes the pending
    /// edits of the selected policy and of the user groups; Cancel drops them and reloads both
    /// from the filter. The buttons are enabled only while there is something to write.
    /// </summary>
    public class ControlPanel : UserControl
    {
        private FenceButton bApply;
        private FenceButton bCancel;

        public ControlPanel()
        {
            this.InitializeComponent();
            Application.Idle += new EventHandler(this.Application_Idle);
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // AppData raises no event when the groups change or when a save resets the flags, so
            // the buttons follow the flags each time the UI thread goes idle.
            bool changed = AppData.SelectedPolicyChanged || AppData.UserPoliciesChanged;
            if (this.bApply.Enabled != changed)
            {
                this.bApply.Enabled = changed;
                this.bCancel.Enabled = changed;
            }
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            try
            {
                if (AppData.SelectedPolicyChanged)
                {
                    AppData.SaveSelectedPolicyChanges();
                }
                if (AppData.UserPoliciesChanged)
                {
                    AppData.SaveUserPolicies();
                }
            }
            catch (LocalDBUnauthorizedAccessException)
            {
                // LocalDB has already shown the error; the edits stay pending.
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // The groups go first: dropping them also resets the selected policy, whose cache is
            // then reloaded and redrawn by the tabs through PolicyCacheCleared.
            if (AppData.UserPoliciesChanged)
            {
                AppData.ClearUserPoliciesCache();
            }
            AppData.ClearPolicyCache();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Application.Idle -= new EventHandler(this.Application_Idle);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bApply = new FenceButton(Properties.Resources.S950000);
            this.bCancel = new FenceButton(Properties.Resources.S950001);
            base.SuspendLayout();
            this.bApply.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bApply.Enabled = false;
            this.bApply.Location = new Point(0, 6);
            this.bApply.Name = "bApply";
            this.bApply.Size = new Size(171, 26);
            this.bApply.TabIndex = 0;
            this.bApply.Click += new EventHandler(this.bApply_Click);
            this.bCancel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bCancel.Enabled = false;
            this.bCancel.Location = new Point(0, 39);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new Size(171, 26);
            this.bCancel.TabIndex = 1;
            this.bCancel.Click += new EventHandler(this.bCancel_Click);
            base.Controls.Add(this.bApply);
            base.Controls.Add(this.bCancel);
            base.Name = "ControlPanel";
            base.Size = new Size(171, 71);
            base.ResumeLayout(false);
        }
    }
}
