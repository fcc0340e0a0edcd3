namespace Fence.Pages
{
    partial class OpenFromTray
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenFromTray));
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lProfile = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pControl = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bClose = new Fence.Controls.FenceButton();
            this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bRun = new Fence.Controls.FenceButton();
            this.pLabels = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pLogo = new System.Windows.Forms.Panel();
            this.lVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pControl)).BeginInit();
            this.pControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLabels)).BeginInit();
            this.pLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.lProfile);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.pControl);
            this.pContent.Controls.Add(this.pLabels);
            this.pContent.Controls.Add(this.pLogo);
            this.pContent.Controls.Add(this.beRight);
            this.pContent.Controls.Add(this.beLeft);
            this.pContent.Controls.Add(this.beBottom);
            this.pContent.Controls.Add(this.beTop);
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Name = "pContent";
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // lProfile
            // 
            resources.ApplyResources(this.lProfile, "lProfile");
            this.lProfile.Name = "lProfile";
            this.lProfile.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(146, 181, 48);
            this.lProfile.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lProfile.Values.Text = resources.GetString("lProfile.Values.Text");
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // pControl
            // 
            this.pControl.Controls.Add(this.lWrongPassword);
            this.pControl.Controls.Add(this.bClose);
            this.pControl.Controls.Add(this.linkRestorePassword);
            this.pControl.Controls.Add(this.tPassword);
            this.pControl.Controls.Add(this.l2);
            this.pControl.Controls.Add(this.bRun);
            resources.ApplyResources(this.pControl, "pControl");
            this.pControl.Name = "pControl";
            this.pControl.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // lWrongPassword
            // 
            resources.ApplyResources(this.lWrongPassword, "lWrongPassword");
            this.lWrongPassword.Name = "lWrongPassword";
            this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lWrongPassword.Values.Text = resources.GetString("lWrongPassword.Values.Text");
            // 
            // bClose
            // 
            resources.ApplyResources(this.bClose, "bClose");
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Name = "bClose";
            this.bClose.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bClose.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bClose.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bClose.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bClose.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bClose.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bClose.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bClose.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bClose.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bClose.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bClose.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bClose.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bClose.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bClose.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bClose.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bClose.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bClose.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bClose.Values.Text = resources.GetString("bClose.Values.Text");
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // linkRestorePassword
            // 
            resources.ApplyResources(this.linkRestorePassword, "linkRestorePassword");
            this.linkRestorePassword.Name = "linkRestorePassword";
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(45, 62, 123);
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(45, 62, 123);
            this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(45, 62, 123);
            this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(45, 62, 123);
            this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkRestorePassword.Values.Text = resources.GetString("linkRestorePassword.Values.Text");
            this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
            // 
            // tPassword
            // 
            resources.ApplyResources(this.tPassword, "tPassword");
            this.tPassword.Name = "tPassword";
            this.tPassword.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tPassword.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tPassword.UseSystemPasswordChar = true;
            // 
            // l2
            // 
            resources.ApplyResources(this.l2, "l2");
            this.l2.Name = "l2";
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // bRun
            // 
            resources.ApplyResources(this.bRun, "bRun");
            this.bRun.Name = "bRun";
            this.bRun.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bRun.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bRun.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bRun.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bRun.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bRun.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bRun.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.bRun.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bRun.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bRun.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bRun.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bRun.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bRun.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bRun.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bRun.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bRun.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bRun.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bRun.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bRun.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bRun.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressed;
            this.bRun.Values.Text = resources.GetString("bRun.Values.Text");
            this.bRun.Click += new System.EventHandler(this.bRun_Click);
            // 
            // pLabels
            // 
            resources.ApplyResources(this.pLabels, "pLabels");
            this.pLabels.Name = "pLabels";
            this.pLabels.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // pLogo
            // 
            this.pLogo.BackgroundImage = global::Fence.Properties.Resources.I_LOGO_S;
            resources.ApplyResources(this.pLogo, "pLogo");
            this.pLogo.Controls.Add(this.lVersion);
            this.pLogo.Name = "pLogo";
            // 
            // lVersion
            // 
            resources.ApplyResources(this.lVersion, "lVersion");
            this.lVersion.Name = "lVersion";
            this.lVersion.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.lVersion.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lVersion.Values.Text = resources.GetString("lVersion.Values.Text");
            // 
            // beRight
            // 
            resources.ApplyResources(this.beRight, "beRight");
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.StateCommon.Color1 = System.Drawing.Color.Gray;
            // 
            // beLeft
            // 
            resources.ApplyResources(this.beLeft, "beLeft");
            this.beLeft.Name = "beLeft";
            this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            // 
            // beBottom
            // 
            resources.ApplyResources(this.beBottom, "beBottom");
            this.beBottom.Name = "beBottom";
            this.beBottom.StateCommon.Color1 = System.Drawing.Color.Gray;
            // 
            // beTop
            // 
            resources.ApplyResources(this.beTop, "beTop");
            this.beTop.Name = "beTop";
            this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            // 
            // OpenFromTray
            // 
            this.AcceptButton = this.bRun;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bClose;
            this.Controls.Add(this.pContent);
            this.Name = "OpenFromTray";
            this.Opacity = 1D;
            this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
            this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpenFromTray_FormClosing);
            this.Load += new System.EventHandler(this.OpenFromTray_Load);
            this.VisibleChanged += new System.EventHandler(this.OpenFromTray_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pControl)).EndInit();
            this.pControl.ResumeLayout(false);
            this.pControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLabels)).EndInit();
            this.pLogo.ResumeLayout(false);
            this.pLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private System.Windows.Forms.ErrorProvider ep;
        private System.Windows.Forms.Panel pLogo;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pLabels;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pControl;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
        private Fence.Controls.FenceButton bClose;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private Fence.Controls.FenceButton bRun;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lProfile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lVersion;
    }
}
