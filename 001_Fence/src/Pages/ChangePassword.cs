/*
 * A Windows Forms dialog for changing the account password. Apply validates the old, new and
 * confirmation fields locally first. Only when all pass does it send the new password through
 * GateClient for the email held in AppData. On a Done result it stores the password in AppData and
 * saves LocalDB. Other results show an error message and leave the dialog open so the user can
 * retry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
namespace Fence.Pages
{
    public class ChangePassword : FenceForm
    {
        private System.ComponentModel.IContainer components;
        private KryptonPanel pContent;
        private KryptonTextBox tNewPasswordConfirm;
        private KryptonCheckBox cbShowPassword;
        private KryptonTextBox tNewPassword;
        private KryptonTextBox tOldPassword;
        private KryptonLabel l3;
        private KryptonLabel l2;
        private FenceButton bApply;
        private FenceButton bCancel;
        private KryptonLabel l1;
        private KryptonLabel l0;
        private ErrorProvider ep;
        private KryptonLabel lWrongOldPassword;
        private KryptonLabel lWrongNewConfirmPassword;
        private KryptonLabel lWrongNewPassword;

        public ChangePassword()
        {
            InitializeComponent();
            // InitializeComponent masks the old and confirmation boxes but not this one, so
            // masking starts here; cbShowPassword toggles it afterwards.
            tNewPassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Routes the frame's close button through the Cancel handler so both ways out close the
        /// form the same way.
        /// </summary>
        protected override void ButtonCloseClick()
        {
            bCancel_Click(this, EventArgs.Empty);
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            bool error = false;

            // Clear removes every error icon set earlier, including the ones InitializeComponent
            // assigns to each control, so only this attempt's errors show.
            ep.Clear();
            ep.SetIconPadding(tOldPassword, 3);
            ep.SetIconPadding(tNewPassword, 3);
            ep.SetIconPadding(tNewPasswordConfirm, 3);
            lWrongOldPassword.Text = string.Empty;
            lWrongNewPassword.Text = string.Empty;
            lWrongNewConfirmPassword.Text = string.Empty;
            // Assigned only when CheckPassword runs, which is the only branch that reads it
            // afterwards.
            bool isCorrect;
            if (string.IsNullOrEmpty(tOldPassword.Text))
            {
                lWrongOldPassword.Text = Properties.Resources.S100000;
                ep.SetError(tOldPassword, Properties.Resources.S100000);
                error = true;
            }
            else if (Engine.Modules.AppData.CheckPassword(tOldPassword.Text, out isCorrect) == false)
            {
                // CheckPassword failing blocks submission without setting a message here.
                error = true;
            }
            else if (isCorrect == false)
            {
                lWrongOldPassword.Text = Properties.Resources.S100001;
                ep.SetError(tOldPassword, Properties.Resources.S100001);
                error = true;
            }
            // Runs even when the old-password check failed, so every field reports its problem in
            // one click. Confirmation is checked only once the new password passes, e.g. "abc12"
            // (5 chars) stops at the length rule while "abc123" moves on.
            if (string.IsNullOrEmpty(tNewPassword.Text))
            {
                lWrongNewPassword.Text = Properties.Resources.S100002;
                ep.SetError(tNewPassword, Properties.Resources.S100002);
                error = true;
            }
            else if (tNewPassword.Text.Length < 6)
            {
                lWrongNewPassword.Text = Properties.Resources.S100005;
                ep.SetError(tNewPassword, Properties.Resources.S100005);
                error = true;
            }
            else if (string.IsNullOrEmpty(tNewPasswordConfirm.Text))
            {
                lWrongNewConfirmPassword.Text = Properties.Resources.S100003;
                ep.SetError(tNewPasswordConfirm, Properties.Resources.S100003);
                error = true;
            }
            else if (tNewPassword.Text != tNewPasswordConfirm.Text)
            {
                lWrongNewConfirmPassword.Text = Properties.Resources.S100004;
                // A mismatch flags both boxes because either one may hold the typo.
                ep.SetError(tNewPassword, Properties.Resources.S100004);
                ep.SetError(tNewPasswordConfirm, Properties.Resources.S100004);
                error = true;
            }
            if (error)
                return;

            // The server call blocks the UI thread, so a wait cursor is shown and each case below
            // restores the default.
            Cursor = Cursors.WaitCursor;
            // The old password typed in the dialog is not passed here; the call gets the email,
            // the new password and LocalDB.PasswordCache.
            switch (Engine.Modules.GateClient.ChangePassword(Engine.Modules.AppData.Email, tNewPassword.Text, Engine.Modules.LocalDB.PasswordCache))
            {
                case Engine.Modules.ChangePasswordResult.Done:
                    Cursor = Cursors.Default;
                    try
                    {
                        // The local copy changes only after the server reports Done. If saving
                        // throws LocalDBUnauthorizedAccessException, the dialog stays open with no
                        // success message.
                        Engine.Modules.AppData.SetPassword(tNewPassword.Text);
                        Engine.Modules.LocalDB.Save();
                    }
                    catch (Engine.LocalDBUnauthorizedAccessException)
                    {
                        break;
                    }
                    MessageForm.Show(Properties.Resources.S100600, Properties.Resources.S200001, MessageFormIcon.Information);
                    Close();
                    break;
                case Engine.Modules.ChangePasswordResult.NetworkError:
                    Cursor = Cursors.Default;
                    MessageForm.Show(Properties.Resources.S700106, Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK, Properties.Resources.S100311);
                    break;
                case Engine.Modules.ChangePasswordResult.Error:
                    Cursor = Cursors.Default;
                    MessageForm.Show(Properties.Resources.S100403, Properties.Resources.S200000, MessageFormIcon.Error);
                    break;
                case Engine.Modules.ChangePasswordResult.OldPasswordWrong:
                    Cursor = Cursors.Default;
                    MessageForm.Show(Properties.Resources.S100601, Properties.Resources.S200000, MessageFormIcon.Error);
                    break;
                // Any other result just restores the cursor and keeps the dialog open.
                default:
                    Cursor = Cursors.Default;
                    break;
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void cbShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Only the new-password box is unmasked; the old and confirmation boxes stay masked.
            tNewPassword.UseSystemPasswordChar = !cbShowPassword.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider, so disposing it releases ep too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePassword));
            this.pContent = new KryptonPanel();
            this.lWrongNewConfirmPassword = new KryptonLabel();
            this.lWrongNewPassword = new KryptonLabel();
            this.lWrongOldPassword = new KryptonLabel();
            this.tNewPasswordConfirm = new KryptonTextBox();
            this.cbShowPassword = new KryptonCheckBox();
            this.tNewPassword = new KryptonTextBox();
            this.tOldPassword = new KryptonTextBox();
            this.l3 = new KryptonLabel();
            this.l2 = new KryptonLabel();
            this.bApply = new FenceButton();
            this.bCancel = new FenceButton();
            this.l1 = new KryptonLabel();
            this.l0 = new KryptonLabel();
            this.ep = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Controls.Add(this.lWrongNewConfirmPassword);
            this.pContent.Controls.Add(this.lWrongNewPassword);
            this.pContent.Controls.Add(this.lWrongOldPassword);
            this.pContent.Controls.Add(this.tNewPasswordConfirm);
            this.pContent.Controls.Add(this.cbShowPassword);
            this.pContent.Controls.Add(this.tNewPassword);
            this.pContent.Controls.Add(this.tOldPassword);
            this.pContent.Controls.Add(this.l3);
            this.pContent.Controls.Add(this.l2);
            this.pContent.Controls.Add(this.bApply);
            this.pContent.Controls.Add(this.bCancel);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.l0);
            this.ep.SetError(this.pContent, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.pContent, ((ErrorIconAlignment)(resources.GetObject("pContent.IconAlignment"))));
            this.ep.SetIconPadding(this.pContent, ((int)(resources.GetObject("pContent.IconPadding"))));
            this.pContent.Name = "pContent";
            this.pContent.StateCommon.Color1 = Color.White;
            this.pContent.StateCommon.Color2 = Color.White;
            // 
            // lWrongNewConfirmPassword
            // 
            resources.ApplyResources(this.lWrongNewConfirmPassword, "lWrongNewConfirmPassword");
            this.ep.SetError(this.lWrongNewConfirmPassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.lWrongNewConfirmPassword, ((ErrorIconAlignment)(resources.GetObject("lWrongNewConfirmPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongNewConfirmPassword, ((int)(resources.GetObject("lWrongNewConfirmPassword.IconPadding"))));
            this.lWrongNewConfirmPassword.Name = "lWrongNewConfirmPassword";
            this.lWrongNewConfirmPassword.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongNewConfirmPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lWrongNewConfirmPassword.Values.ExtraText = resources.GetString("lWrongNewConfirmPassword.Values.ExtraText");
            this.lWrongNewConfirmPassword.Values.ImageTransparentColor = ((Color)(resources.GetObject("lWrongNewConfirmPassword.Values.ImageTransparentColor")));
            this.lWrongNewConfirmPassword.Values.Text = Properties.Resources.S100203;
            // 
            // lWrongNewPassword
            // 
            resources.ApplyResources(this.lWrongNewPassword, "lWrongNewPassword");
            this.ep.SetError(this.lWrongNewPassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.lWrongNewPassword, ((ErrorIconAlignment)(resources.GetObject("lWrongNewPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongNewPassword, ((int)(resources.GetObject("lWrongNewPassword.IconPadding"))));
            this.lWrongNewPassword.Name = "lWrongNewPassword";
            this.lWrongNewPassword.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongNewPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lWrongNewPassword.Values.ExtraText = resources.GetString("lWrongNewPassword.Values.ExtraText");
            this.lWrongNewPassword.Values.ImageTransparentColor = ((Color)(resources.GetObject("lWrongNewPassword.Values.ImageTransparentColor")));
            this.lWrongNewPassword.Values.Text = Properties.Resources.S100203;
            // 
            // lWrongOldPassword
            // 
            resources.ApplyResources(this.lWrongOldPassword, "lWrongOldPassword");
            this.ep.SetError(this.lWrongOldPassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.lWrongOldPassword, ((ErrorIconAlignment)(resources.GetObject("lWrongOldPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongOldPassword, ((int)(resources.GetObject("lWrongOldPassword.IconPadding"))));
            this.lWrongOldPassword.Name = "lWrongOldPassword";
            this.lWrongOldPassword.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lWrongOldPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lWrongOldPassword.Values.ExtraText = resources.GetString("lWrongOldPassword.Values.ExtraText");
            this.lWrongOldPassword.Values.ImageTransparentColor = ((Color)(resources.GetObject("lWrongOldPassword.Values.ImageTransparentColor")));
            this.lWrongOldPassword.Values.Text = Properties.Resources.S100203;
            // 
            // tNewPasswordConfirm
            // 
            resources.ApplyResources(this.tNewPasswordConfirm, "tNewPasswordConfirm");
            this.ep.SetError(this.tNewPasswordConfirm, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tNewPasswordConfirm, ((ErrorIconAlignment)(resources.GetObject("tNewPasswordConfirm.IconAlignment"))));
            this.ep.SetIconPadding(this.tNewPasswordConfirm, ((int)(resources.GetObject("tNewPasswordConfirm.IconPadding"))));
            this.tNewPasswordConfirm.Name = "tNewPasswordConfirm";
            this.tNewPasswordConfirm.StateCommon.Border.Color1 = Color.Black;
            this.tNewPasswordConfirm.StateCommon.Border.Color2 = Color.Black;
            this.tNewPasswordConfirm.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tNewPasswordConfirm.UseSystemPasswordChar = true;
            // 
            // cbShowPassword
            // 
            resources.ApplyResources(this.cbShowPassword, "cbShowPassword");
            this.ep.SetError(this.cbShowPassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.cbShowPassword, ((ErrorIconAlignment)(resources.GetObject("cbShowPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.cbShowPassword, ((int)(resources.GetObject("cbShowPassword.IconPadding"))));
            this.cbShowPassword.Name = "cbShowPassword";
            this.cbShowPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.cbShowPassword.StateCommon.ShortText.Color1 = Color.Black;
            this.cbShowPassword.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.cbShowPassword.Values.ExtraText = resources.GetString("cbShowPassword.Values.ExtraText");
            this.cbShowPassword.Values.ImageTransparentColor = ((Color)(resources.GetObject("cbShowPassword.Values.ImageTransparentColor")));
            this.cbShowPassword.Values.Text = resources.GetString("cbShowPassword.Values.Text");
            this.cbShowPassword.CheckedChanged += new EventHandler(this.cbShowPassword_CheckedChanged);
            // 
            // tNewPassword
            // 
            resources.ApplyResources(this.tNewPassword, "tNewPassword");
            this.ep.SetError(this.tNewPassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tNewPassword, ((ErrorIconAlignment)(resources.GetObject("tNewPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.tNewPassword, ((int)(resources.GetObject("tNewPassword.IconPadding"))));
            this.tNewPassword.Name = "tNewPassword";
            this.tNewPassword.StateCommon.Border.Color1 = Color.Black;
            this.tNewPassword.StateCommon.Border.Color2 = Color.Black;
            this.tNewPassword.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            // 
            // tOldPassword
            // 
            resources.ApplyResources(this.tOldPassword, "tOldPassword");
            this.ep.SetError(this.tOldPassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tOldPassword, ((ErrorIconAlignment)(resources.GetObject("tOldPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.tOldPassword, ((int)(resources.GetObject("tOldPassword.IconPadding"))));
            this.tOldPassword.Name = "tOldPassword";
            this.tOldPassword.StateCommon.Border.Color1 = Color.Black;
            this.tOldPassword.StateCommon.Border.Color2 = Color.Black;
            this.tOldPassword.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.tOldPassword.UseSystemPasswordChar = true;
            // 
            // l3
            // 
            resources.ApplyResources(this.l3, "l3");
            this.ep.SetError(this.l3, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l3, ((ErrorIconAlignment)(resources.GetObject("l3.IconAlignment"))));
            this.ep.SetIconPadding(this.l3, ((int)(resources.GetObject("l3.IconPadding"))));
            this.l3.Name = "l3";
            this.l3.StateCommon.ShortText.Color1 = Color.Black;
            this.l3.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.l3.Values.ExtraText = resources.GetString("l3.Values.ExtraText");
            this.l3.Values.ImageTransparentColor = ((Color)(resources.GetObject("l3.Values.ImageTransparentColor")));
            this.l3.Values.Text = resources.GetString("l3.Values.Text");
            // 
            // l2
            // 
            resources.ApplyResources(this.l2, "l2");
            this.ep.SetError(this.l2, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l2, ((ErrorIconAlignment)(resources.GetObject("l2.IconAlignment"))));
            this.ep.SetIconPadding(this.l2, ((int)(resources.GetObject("l2.IconPadding"))));
            this.l2.Name = "l2";
            this.l2.StateCommon.ShortText.Color1 = Color.Black;
            this.l2.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.l2.Values.ExtraText = resources.GetString("l2.Values.ExtraText");
            this.l2.Values.ImageTransparentColor = ((Color)(resources.GetObject("l2.Values.ImageTransparentColor")));
            this.l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // bApply
            // 
            resources.ApplyResources(this.bApply, "bApply");
            this.ep.SetError(this.bApply, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.bApply, ((ErrorIconAlignment)(resources.GetObject("bApply.IconAlignment"))));
            this.ep.SetIconPadding(this.bApply, ((int)(resources.GetObject("bApply.IconPadding"))));
            this.bApply.Name = "bApply";
            this.bApply.OverrideDefault.Back.Color1 = Color.White;
            this.bApply.OverrideDefault.Back.Color2 = Color.FromArgb(178, 191, 233);
            this.bApply.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.OverrideFocus.Back.Color1 = Color.White;
            this.bApply.OverrideFocus.Back.Color2 = Color.FromArgb(178, 191, 233);
            this.bApply.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bApply.StateCommon.Back.Color1 = Color.White;
            this.bApply.StateCommon.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.bApply.StateCommon.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9F);
            this.bApply.StateDisabled.Back.Color1 = Color.White;
            this.bApply.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.bApply.StateDisabled.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            this.bApply.StateNormal.Back.Color1 = Color.White;
            this.bApply.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.bApply.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.StatePressed.Back.Color1 = Color.White;
            this.bApply.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.bApply.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.StateTracking.Back.Color1 = Color.White;
            this.bApply.StateTracking.Back.Color2 = Color.FromArgb(178, 191, 233);
            this.bApply.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bApply.Values.ExtraText = resources.GetString("bApply.Values.ExtraText");
            this.bApply.Values.ImageTransparentColor = ((Color)(resources.GetObject("bApply.Values.ImageTransparentColor")));
            this.bApply.Values.Text = resources.GetString("bApply.Values.Text");
            this.bApply.Click += new EventHandler(this.bApply_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.ep.SetError(this.bCancel, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.bCancel, ((ErrorIconAlignment)(resources.GetObject("bCancel.IconAlignment"))));
            this.ep.SetIconPadding(this.bCancel, ((int)(resources.GetObject("bCancel.IconPadding"))));
            this.bCancel.Name = "bCancel";
            this.bCancel.OverrideDefault.Back.Color1 = Color.White;
            this.bCancel.OverrideDefault.Back.Color2 = Color.FromArgb(178, 191, 233);
            this.bCancel.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.OverrideFocus.Back.Color1 = Color.White;
            this.bCancel.OverrideFocus.Back.Color2 = Color.FromArgb(178, 191, 233);
            this.bCancel.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bCancel.StateCommon.Back.Color1 = Color.White;
            this.bCancel.StateCommon.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.bCancel.StateCommon.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9F);
            this.bCancel.StateDisabled.Back.Color1 = Color.White;
            this.bCancel.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.bCancel.StateDisabled.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            this.bCancel.StateNormal.Back.Color1 = Color.White;
            this.bCancel.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.bCancel.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.StatePressed.Back.Color1 = Color.White;
            this.bCancel.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.bCancel.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.StateTracking.Back.Color1 = Color.White;
            this.bCancel.StateTracking.Back.Color2 = Color.FromArgb(178, 191, 233);
            this.bCancel.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            this.bCancel.Values.ExtraText = resources.GetString("bCancel.Values.ExtraText");
            this.bCancel.Values.ImageTransparentColor = ((Color)(resources.GetObject("bCancel.Values.ImageTransparentColor")));
            this.bCancel.Values.Text = resources.GetString("bCancel.Values.Text");
            this.bCancel.Click += new EventHandler(this.bCancel_Click);
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.ep.SetError(this.l1, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l1, ((ErrorIconAlignment)(resources.GetObject("l1.IconAlignment"))));
            this.ep.SetIconPadding(this.l1, ((int)(resources.GetObject("l1.IconPadding"))));
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = Color.Black;
            this.l1.StateCommon.ShortText.Font = new Font("Tahoma", 9F);
            this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            this.l1.Values.ImageTransparentColor = ((Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // l0
            // 
            resources.ApplyResources(this.l0, "l0");
            this.ep.SetError(this.l0, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l0, ((ErrorIconAlignment)(resources.GetObject("l0.IconAlignment"))));
            this.ep.SetIconPadding(this.l0, ((int)(resources.GetObject("l0.IconPadding"))));
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = Color.Black;
            this.l0.StateCommon.ShortText.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.l0.Values.ExtraText = resources.GetString("l0.Values.ExtraText");
            this.l0.Values.ImageTransparentColor = ((Color)(resources.GetObject("l0.Values.ImageTransparentColor")));
            this.l0.Values.Text = resources.GetString("l0.Values.Text");
            // 
            // ep
            // 
            this.ep.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            resources.ApplyResources(this.ep, "ep");
            // 
            // ChangePassword
            // 
            this.AcceptButton = this.bApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
