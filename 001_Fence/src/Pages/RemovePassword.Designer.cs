namespace Fence.Pages
{
    partial class RemovePassword
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemovePassword));
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.bCancel = new Fence.Controls.FenceButton();
            this.lTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bOK = new Fence.Controls.FenceButton();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.pContent.Controls.Add(this.linkRestorePassword);
            this.pContent.Controls.Add(this.bCancel);
            this.pContent.Controls.Add(this.lTitle);
            this.pContent.Controls.Add(this.l4);
            this.pContent.Controls.Add(this.lWrongPassword);
            this.pContent.Controls.Add(this.tPassword);
            this.pContent.Controls.Add(this.l2);
            this.pContent.Controls.Add(this.bOK);
            this.ep.SetError(this.pContent, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.pContent, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pContent.IconAlignment"))));
            this.ep.SetIconPadding(this.pContent, ((int)(resources.GetObject("pContent.IconPadding"))));
            this.pContent.Name = "pContent";
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.White;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.TripleVertical;
            this.tt.SetToolTip(this.pContent, Properties.Resources.S100203);
            // 
            // linkRestorePassword
            // 
            resources.ApplyResources(this.linkRestorePassword, "linkRestorePassword");
            this.ep.SetError(this.linkRestorePassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.linkRestorePassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkRestorePassword.IconAlignment"))));
            this.ep.SetIconPadding(this.linkRestorePassword, ((int)(resources.GetObject("linkRestorePassword.IconPadding"))));
            this.linkRestorePassword.Name = "linkRestorePassword";
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.tt.SetToolTip(this.linkRestorePassword, Properties.Resources.S100203);
            this.linkRestorePassword.Values.ExtraText = resources.GetString("linkRestorePassword.Values.ExtraText");
            this.linkRestorePassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("linkRestorePassword.Values.ImageTransparentColor")));
            this.linkRestorePassword.Values.Text = resources.GetString("linkRestorePassword.Values.Text");
            this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ep.SetError(this.bCancel, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.bCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bCancel.IconAlignment"))));
            this.ep.SetIconPadding(this.bCancel, ((int)(resources.GetObject("bCancel.IconPadding"))));
            this.bCancel.Name = "bCancel";
            this.bCancel.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bCancel.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.bCancel.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bCancel.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bCancel.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bCancel.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bCancel.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bCancel.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.tt.SetToolTip(this.bCancel, Properties.Resources.S100203);
            this.bCancel.Values.ExtraText = resources.GetString("bCancel.Values.ExtraText");
            this.bCancel.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bCancel.Values.ImageTransparentColor")));
            this.bCancel.Values.Text = resources.GetString("bCancel.Values.Text");
            this.bCancel.Click += new System.EventHandler(this.bClose_Click);
            // 
            // lTitle
            // 
            resources.ApplyResources(this.lTitle, "lTitle");
            this.ep.SetError(this.lTitle, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.lTitle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lTitle.IconAlignment"))));
            this.ep.SetIconPadding(this.lTitle, ((int)(resources.GetObject("lTitle.IconPadding"))));
            this.lTitle.Name = "lTitle";
            this.lTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tt.SetToolTip(this.lTitle, Properties.Resources.S100203);
            this.lTitle.Values.ExtraText = resources.GetString("lTitle.Values.ExtraText");
            this.lTitle.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lTitle.Values.ImageTransparentColor")));
            this.lTitle.Values.Text = resources.GetString("lTitle.Values.Text");
            // 
            // l4
            // 
            resources.ApplyResources(this.l4, "l4");
            this.ep.SetError(this.l4, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l4.IconAlignment"))));
            this.ep.SetIconPadding(this.l4, ((int)(resources.GetObject("l4.IconPadding"))));
            this.l4.Name = "l4";
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l4.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.tt.SetToolTip(this.l4, Properties.Resources.S100203);
            this.l4.Values.ExtraText = resources.GetString("l4.Values.ExtraText");
            this.l4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l4.Values.ImageTransparentColor")));
            this.l4.Values.Text = resources.GetString("l4.Values.Text");
            // 
            // lWrongPassword
            // 
            resources.ApplyResources(this.lWrongPassword, "lWrongPassword");
            this.ep.SetError(this.lWrongPassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.lWrongPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongPassword, ((int)(resources.GetObject("lWrongPassword.IconPadding"))));
            this.lWrongPassword.Name = "lWrongPassword";
            this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tt.SetToolTip(this.lWrongPassword, Properties.Resources.S100203);
            this.lWrongPassword.Values.ExtraText = resources.GetString("lWrongPassword.Values.ExtraText");
            this.lWrongPassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongPassword.Values.ImageTransparentColor")));
            this.lWrongPassword.Values.Text = Properties.Resources.S100203;
            // 
            // tPassword
            // 
            resources.ApplyResources(this.tPassword, "tPassword");
            this.ep.SetError(this.tPassword, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.tPassword, ((int)(resources.GetObject("tPassword.IconPadding"))));
            this.tPassword.Name = "tPassword";
            this.tPassword.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tt.SetToolTip(this.tPassword, Properties.Resources.S100203);
            this.tPassword.UseSystemPasswordChar = true;
            // 
            // l2
            // 
            resources.ApplyResources(this.l2, "l2");
            this.ep.SetError(this.l2, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l2.IconAlignment"))));
            this.ep.SetIconPadding(this.l2, ((int)(resources.GetObject("l2.IconPadding"))));
            this.l2.Name = "l2";
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tt.SetToolTip(this.l2, Properties.Resources.S100203);
            this.l2.Values.ExtraText = resources.GetString("l2.Values.ExtraText");
            this.l2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l2.Values.ImageTransparentColor")));
            this.l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // bOK
            // 
            resources.ApplyResources(this.bOK, "bOK");
            this.ep.SetError(this.bOK, Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.bOK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bOK.IconAlignment"))));
            this.ep.SetIconPadding(this.bOK, ((int)(resources.GetObject("bOK.IconPadding"))));
            this.bOK.Name = "bOK";
            this.bOK.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.bOK.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bOK.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bOK.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.tt.SetToolTip(this.bOK, Properties.Resources.S100203);
            this.bOK.Values.ExtraText = resources.GetString("bOK.Values.ExtraText");
            this.bOK.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bOK.Values.ImageTransparentColor")));
            this.bOK.Values.Text = resources.GetString("bOK.Values.Text");
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            resources.ApplyResources(this.ep, "ep");
            // 
            // RemovePassword
            // 
            this.AcceptButton = this.bOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bCancel;
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemovePassword";
            this.Opacity = 1D;
            this.tt.SetToolTip(this, Properties.Resources.S100203);
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RemovePassword_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolTip tt;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private System.Windows.Forms.ErrorProvider ep;
        private Fence.Controls.FenceButton bCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private Fence.Controls.FenceButton bOK;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;
    }
}
