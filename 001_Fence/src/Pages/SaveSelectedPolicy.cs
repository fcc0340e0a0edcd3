/*
 * A dialog that asks whether to save the selected policy and whether it applies to the current
 * user only or becomes the default. The constructor looks up the current user's group. With no
 * group, making the policy the default is offered and preselected; with a group, only the per-user
 * choice remains. On Yes the choice is applied through AppData, and FormClosing reports any other
 * close as No.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Properties;

namespace Fence.Pages
{
    public class SaveSelectedPolicy : FenceForm
    {
        private System.Security.Principal.WindowsIdentity _currentUser;
        /// <summary>
        /// Null means the current user belongs to no group, which decides both the radio buttons
        /// offered and the branch taken in bYes_Click.
        /// </summary>
        private GroupInfo _currentUserGroup;

        private IContainer components;
        private FenceButton bYes;
        private FenceButton bNo;
        private KryptonLabel l1;
        private PictureBox pbIcon;
        private KryptonRadioButton rbForCurrentUserOnly;
        private KryptonRadioButton rbMakeDefault;

        public SaveSelectedPolicy()
        {
            InitializeComponent();

            _currentUser = System.Security.Principal.WindowsIdentity.GetCurrent();
            _currentUserGroup = AppData.GetCurrentUserGroup();

            if (_currentUserGroup == null)
            {
                rbMakeDefault.Enabled = true;
                rbMakeDefault.Checked = true;
            }
            else
            {
                rbMakeDefault.Enabled = false;
                rbForCurrentUserOnly.Checked = true;
            }
        }

        private void bYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            // There are three cases. With no group, the radio choice decides between the default
            // policy and a new group. A shared group is split off for this user. A group with this
            // user alone receives the policy directly.
            if (_currentUserGroup == null)
            {
                if (rbMakeDefault.Checked)
                    AppData.DefaultPolicy = AppData.SelectedPolicy;
                else
                    AppData.AddGroupForCurrentUser();
            }
            else if (_currentUserGroup.Users.Count > 1)
            {
                // Removes the current user by SID, ignoring case, and marks the group changed. A
                // new group is then created for this user, so the other members keep their policy.
                _currentUserGroup.Users.RemoveAll(user => string.Equals(user.SID, Fence.Engine.Tools.CurrentUser.Sid, StringComparison.OrdinalIgnoreCase));
                _currentUserGroup.Status = DbObjectEditStatus.Changed;
                AppData.AddGroupForCurrentUser();
            }
            else
                AppData.SetSelectedPolicyForGroup(_currentUserGroup);
        }

        private void bNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SaveSelectedPolicy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The No button carries DialogResult.Cancel, and the window can also be closed
            // directly, so this maps every non-Yes close to No. Callers therefore only see Yes or
            // No.
            if (this.DialogResult != DialogResult.Yes)
                this.DialogResult = DialogResult.No;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SaveSelectedPolicy));
            bYes = new FenceButton();
            bNo = new FenceButton();
            l1 = new KryptonLabel();
            pbIcon = new PictureBox();
            rbForCurrentUserOnly = new KryptonRadioButton();
            rbMakeDefault = new KryptonRadioButton();
            ((ISupportInitialize)pbIcon).BeginInit();
            this.SuspendLayout();
            tStart.Enabled = true;
            // bYes
            resources.ApplyResources(bYes, "bYes");
            bYes.Name = "bYes";
            bYes.OverrideDefault.Back.Color1 = Color.White;
            bYes.OverrideDefault.Back.Color2 = Color.FromArgb(178, 191, 233);
            bYes.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            bYes.OverrideFocus.Back.Color1 = Color.White;
            bYes.OverrideFocus.Back.Color2 = Color.FromArgb(178, 191, 233);
            bYes.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Rounded;
            bYes.PaletteMode = PaletteMode.Office2007Blue;
            bYes.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9f);
            bYes.StateDisabled.Back.Color1 = Color.White;
            bYes.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            bYes.StateDisabled.Back.ColorStyle = PaletteColorStyle.Rounded;
            bYes.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            bYes.StateNormal.Back.Color1 = Color.White;
            bYes.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            bYes.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            bYes.StatePressed.Back.Color1 = Color.White;
            bYes.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            bYes.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            bYes.StateTracking.Back.Color1 = Color.White;
            bYes.StateTracking.Back.Color2 = Color.FromArgb(178, 191, 233);
            bYes.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            bYes.Values.ExtraText = resources.GetString("bYes.Values.ExtraText");
            bYes.Values.ImageTransparentColor = (Color)resources.GetObject("bYes.Values.ImageTransparentColor");
            bYes.Values.Text = resources.GetString("bYes.Values.Text");
            bYes.Click += new EventHandler(bYes_Click);
            // bNo
            resources.ApplyResources(bNo, "bNo");
            bNo.DialogResult = DialogResult.Cancel;
            bNo.Name = "bNo";
            bNo.OverrideDefault.Back.Color1 = Color.White;
            bNo.OverrideDefault.Back.Color2 = Color.FromArgb(178, 191, 233);
            bNo.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            bNo.OverrideFocus.Back.Color1 = Color.White;
            bNo.OverrideFocus.Back.Color2 = Color.FromArgb(178, 191, 233);
            bNo.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Rounded;
            bNo.PaletteMode = PaletteMode.Office2007Blue;
            bNo.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9f);
            bNo.StateDisabled.Back.Color1 = Color.White;
            bNo.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            bNo.StateDisabled.Back.ColorStyle = PaletteColorStyle.Rounded;
            bNo.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            bNo.StateNormal.Back.Color1 = Color.White;
            bNo.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            bNo.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            bNo.StatePressed.Back.Color1 = Color.White;
            bNo.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            bNo.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            bNo.StateTracking.Back.Color1 = Color.White;
            bNo.StateTracking.Back.Color2 = Color.FromArgb(178, 191, 233);
            bNo.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            bNo.Values.ExtraText = resources.GetString("bNo.Values.ExtraText");
            bNo.Values.ImageTransparentColor = (Color)resources.GetObject("bNo.Values.ImageTransparentColor");
            bNo.Values.Text = resources.GetString("bNo.Values.Text");
            bNo.Click += new EventHandler(bNo_Click);
            // l1
            resources.ApplyResources(l1, "l1");
            l1.Name = "l1";
            l1.StateCommon.ShortText.Color1 = Color.Black;
            l1.StateCommon.ShortText.Font = new Font("Tahoma", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            l1.Values.ImageTransparentColor = (Color)resources.GetObject("l1.Values.ImageTransparentColor");
            l1.Values.Text = resources.GetString("l1.Values.Text");
            // pbIcon
            resources.ApplyResources(pbIcon, "pbIcon");
            pbIcon.Image = Resources.I_QUESTION;
            pbIcon.Name = "pbIcon";
            pbIcon.TabStop = false;
            // rbForCurrentUserOnly
            resources.ApplyResources(rbForCurrentUserOnly, "rbForCurrentUserOnly");
            rbForCurrentUserOnly.Name = "rbForCurrentUserOnly";
            rbForCurrentUserOnly.StateCommon.ShortText.Color1 = Color.Black;
            rbForCurrentUserOnly.StateCommon.ShortText.Font = new Font("Tahoma", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            rbForCurrentUserOnly.Values.ExtraText = resources.GetString("rbForCurrentUserOnly.Values.ExtraText");
            rbForCurrentUserOnly.Values.ImageTransparentColor = (Color)resources.GetObject("rbForCurrentUserOnly.Values.ImageTransparentColor");
            rbForCurrentUserOnly.Values.Text = resources.GetString("rbForCurrentUserOnly.Values.Text");
            // rbMakeDefault
            resources.ApplyResources(rbMakeDefault, "rbMakeDefault");
            rbMakeDefault.Name = "rbMakeDefault";
            rbMakeDefault.StateCommon.LongText.Color1 = Color.Gray;
            rbMakeDefault.StateCommon.LongText.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            rbMakeDefault.StateCommon.LongText.MultiLineH = PaletteRelativeAlign.Near;
            rbMakeDefault.StateCommon.LongText.TextH = PaletteRelativeAlign.Near;
            rbMakeDefault.StateCommon.LongText.TextV = PaletteRelativeAlign.Center;
            rbMakeDefault.StateCommon.ShortText.Color1 = Color.Black;
            rbMakeDefault.StateCommon.ShortText.Font = new Font("Tahoma", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            rbMakeDefault.StateCommon.ShortText.TextH = PaletteRelativeAlign.Near;
            rbMakeDefault.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
            rbMakeDefault.StateDisabled.LongText.Color1 = Color.LightGray;
            rbMakeDefault.StateDisabled.ShortText.Color1 = Color.LightGray;
            rbMakeDefault.Values.ExtraText = resources.GetString("rbMakeDefault.Values.ExtraText");
            rbMakeDefault.Values.ImageTransparentColor = (Color)resources.GetObject("rbMakeDefault.Values.ImageTransparentColor");
            rbMakeDefault.Values.Text = resources.GetString("rbMakeDefault.Values.Text");
            // SaveSelectedPolicy
            AcceptButton = bYes;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = bNo;
            this.Controls.Add(rbMakeDefault);
            this.Controls.Add(rbForCurrentUserOnly);
            this.Controls.Add(pbIcon);
            this.Controls.Add(l1);
            this.Controls.Add(bNo);
            this.Controls.Add(bYes);
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "SaveSelectedPolicy";
            ShowInTaskbar = false;
            FormClosing += new FormClosingEventHandler(SaveSelectedPolicy_FormClosing);
            ((ISupportInitialize)pbIcon).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
