/*
 * Lets the user pick the active policy from AppData.Policies in a combo box and open an editor to
 * create a new policy. BindPolicies must be called to fill the list and select
 * AppData.SelectedPolicy. Before switching or creating, if the current editable policy has unsaved
 * changes, the user is asked whether to save them, and a save refused by the local database
 * cancels the action. After a switch or a creation, the policy cache is cleared.
 */
namespace Fence.Controls
{
    using ComponentFactory.Krypton.Toolkit;
    using Fence.Engine.Modules;
    using Fence.Pages;
    using Fence.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class PolicySelector : UserControl
    {
        private IContainer components;
        private KryptonLinkLabel lCreatePolicy;
        private KryptonComboBox cbPolicies;
        private KryptonLabel l1;
        /// <summary>
        /// Sits between AppData.Policies and the combo box, so a rebind can reset the list and its
        /// position in one place.
        /// </summary>
        private BindingSource _bs = new BindingSource();
        /// <summary>
        /// True while BindPolicies rebinds. Mono's combo box raises SelectedIndexChanged for the
        /// old position while the list is replaced, which would switch the policy back.
        /// </summary>
        private bool _isUpdate;

        public PolicySelector()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Callers run this whenever the policy list or the selection changes in AppData, so that
        /// the combo box reflects them.
        /// </summary>
        public void BindPolicies()
        {
            this._isUpdate = true;
            this._bs.DataSource = AppData.Policies;
            this._bs.Position = AppData.Policies.IndexOf(AppData.SelectedPolicy);
            // The data source is assigned only on the first bind. Later calls keep the same source
            // and refresh it with ResetBindings.
            if (this.cbPolicies.DataSource != this._bs)
            {
                this.cbPolicies.DataSource = this._bs;
            }
            else
            {
                this._bs.ResetBindings(false);
                // Mono's combo box loses its selection on the reset; it is set again from the
                // position.
                this.cbPolicies.SelectedIndex = this._bs.Position;
            }
            this._isUpdate = false;
        }

        private void cbPolicies_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the policy Id, because ValueMember is "Id". Picking the policy that
            // is already selected does nothing.
            if (!this._isUpdate && AppData.SelectedPolicy.Id != ((Guid) this.cbPolicies.SelectedValue))
            {
                if (AppData.SelectedPolicyChanged && !AppData.SelectedPolicy.ReadOnly)
                {
                    // Answering No switches policies without saving. The prompt is skipped for
                    // read-only policies.
                    if (MessageForm.Show(string.Format(Resources.S600001, AppData.SelectedPolicy.OriginalName), Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            AppData.SaveSelectedPolicyChanges();
                        }
                        catch (Fence.Engine.LocalDBUnauthorizedAccessException)
                        {
                            // A refused save leaves AppData.SelectedPolicy as it was.
                            return;
                        }
                    }
                }
                AppData.SelectedPolicy = (Fence.Engine.Entities.Policy) this.cbPolicies.SelectedItem;
                AppData.ClearPolicyCache();
            }
        }

        private void lCreatePolicy_LinkClicked(object sender, EventArgs e)
        {
            if (!AppData.SelectedPolicy.ReadOnly && AppData.SelectedPolicyChanged)
            {
                if (MessageForm.Show(string.Format(Resources.S600001, AppData.SelectedPolicy.OriginalName), Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        AppData.SaveSelectedPolicyChanges();
                    }
                    catch (Fence.Engine.LocalDBUnauthorizedAccessException)
                    {
                        return;
                    }
                }
            }
            // The same save prompt runs before the editor opens, so pending edits are not mixed
            // with the new policy.
            using (PolicyEditor editor = new PolicyEditor())
            {
                // Runs only if the editor raises PolicyCreated. The new policy is added to AppData
                // and the cache is cleared; cancelling the editor changes nothing.
                editor.PolicyCreated += (o, args) =>
                {
                    AppData.AddPolicy(editor.Policy);
                    AppData.ClearPolicyCache();
                };
                editor.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PolicySelector));
            this.lCreatePolicy = new KryptonLinkLabel();
            this.cbPolicies = new KryptonComboBox();
            this.l1 = new KryptonLabel();
            this.cbPolicies.BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.lCreatePolicy, "lCreatePolicy");
            this.lCreatePolicy.Name = "lCreatePolicy";
            this.lCreatePolicy.OverrideNotVisited.ShortText.Color1 = Color.FromArgb(0x33, 0x99, 0xff);
            this.lCreatePolicy.OverrideNotVisited.ShortText.Color2 = Color.FromArgb(0x33, 0x99, 0xff);
            this.lCreatePolicy.StateCommon.ShortText.Color1 = Color.FromArgb(0x33, 0x99, 0xff);
            this.lCreatePolicy.StateCommon.ShortText.Color2 = Color.FromArgb(0x33, 0x99, 0xff);
            this.lCreatePolicy.StateCommon.ShortText.Font = new Font("Tahoma", 13f, FontStyle.Underline, GraphicsUnit.Pixel);
            this.lCreatePolicy.StateDisabled.ShortText.Color1 = Color.Silver;
            this.lCreatePolicy.Values.ExtraText = resources.GetString("lCreatePolicy.Values.ExtraText");
            this.lCreatePolicy.Values.ImageTransparentColor = (Color) resources.GetObject("lCreatePolicy.Values.ImageTransparentColor");
            this.lCreatePolicy.Values.Text = resources.GetString("lCreatePolicy.Values.Text");
            this.lCreatePolicy.LinkClicked += new EventHandler(this.lCreatePolicy_LinkClicked);
            resources.ApplyResources(this.cbPolicies, "cbPolicies");
            this.cbPolicies.DisplayMember = "Name";
            this.cbPolicies.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPolicies.DropDownWidth = 0x79;
            this.cbPolicies.Name = "cbPolicies";
            this.cbPolicies.PaletteMode = PaletteMode.Office2007Blue;
            this.cbPolicies.StateActive.ComboBox.Content.Font = new Font("Tahoma", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbPolicies.StateCommon.ComboBox.Content.Color1 = Color.FromArgb(0x92, 0xb5, 0x30);
            this.cbPolicies.StateCommon.ComboBox.Content.Font = new Font("Tahoma", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbPolicies.StateCommon.Item.Content.ShortText.Color1 = Color.Black;
            this.cbPolicies.StateCommon.Item.Content.ShortText.Font = new Font("Tahoma", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbPolicies.StateNormal.ComboBox.Content.Font = new Font("Tahoma", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbPolicies.StateNormal.Item.Content.ShortText.Font = new Font("Tahoma", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbPolicies.StateTracking.Item.Content.ShortText.Font = new Font("Tahoma", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbPolicies.ValueMember = "Id";
            this.cbPolicies.SelectedIndexChanged += new EventHandler(this.cbPolicies_SelectedIndexChanged);
            resources.ApplyResources(this.l1, "l1");
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = Color.Black;
            this.l1.StateCommon.ShortText.Font = new Font("Tahoma", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            this.l1.Values.ImageTransparentColor = (Color) resources.GetObject("l1.Values.ImageTransparentColor");
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            base.Controls.Add(this.lCreatePolicy);
            base.Controls.Add(this.cbPolicies);
            base.Controls.Add(this.l1);
            base.Name = "PolicySelector";
            this.cbPolicies.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
