namespace Fence.Pages
{
    partial class AllowResource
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllowResource));
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.bClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.rbUnlockForever = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rbUnlockM1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.pCats = new System.Windows.Forms.Panel();
            this.lCats = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbUnlockH1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbUnlockM30 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lResource = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bOK = new Fence.Controls.FenceButton();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            this.pCats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // bClose
            // 
            resources.ApplyResources(this.bClose, "bClose");
            this.bClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ep.SetError(this.bClose, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.bClose, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bClose.IconAlignment"))));
            this.ep.SetIconPadding(this.bClose, ((int)(resources.GetObject("bClose.IconPadding"))));
            this.bClose.Name = "bClose";
            this.bClose.OverrideDefault.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.OverrideDefault.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.bClose.OverrideFocus.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.OverrideFocus.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.bClose.OverrideFocus.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.OverrideFocus.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateCommon.Back.Image = Fence.Properties.Resources.I_CLOSE;
            this.bClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.bClose.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateNormal.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.bClose.StateNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.bClose.StatePressed.Back.Image = Fence.Properties.Resources.I_CLOSE_A;
            this.bClose.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bClose.StateTracking.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateTracking.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.bClose.StateTracking.Back.Image = Fence.Properties.Resources.I_CLOSE_A;
            this.bClose.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bClose.TabStop = false;
            this.tt.SetToolTip(this.bClose, resources.GetString("bClose.ToolTip"));
            this.bClose.Values.ExtraText = resources.GetString("bClose.Values.ExtraText");
            this.bClose.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bClose.Values.ImageTransparentColor")));
            this.bClose.Values.Text = Fence.Properties.Resources.S100203;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // rbUnlockForever
            // 
            resources.ApplyResources(this.rbUnlockForever, "rbUnlockForever");
            this.rbUnlockForever.Checked = true;
            this.ep.SetError(this.rbUnlockForever, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.rbUnlockForever, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbUnlockForever.IconAlignment"))));
            this.ep.SetIconPadding(this.rbUnlockForever, ((int)(resources.GetObject("rbUnlockForever.IconPadding"))));
            this.rbUnlockForever.Name = "rbUnlockForever";
            this.rbUnlockForever.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rbUnlockForever.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbUnlockForever.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tt.SetToolTip(this.rbUnlockForever, resources.GetString("rbUnlockForever.ToolTip"));
            this.rbUnlockForever.Values.ExtraText = resources.GetString("rbUnlockForever.Values.ExtraText");
            this.rbUnlockForever.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbUnlockForever.Values.ImageTransparentColor")));
            this.rbUnlockForever.Values.Text = resources.GetString("rbUnlockForever.Values.Text");
            // 
            // pContent
            // 
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Controls.Add(this.rbUnlockM1);
            this.pContent.Controls.Add(this.pCats);
            this.pContent.Controls.Add(this.rbUnlockH1);
            this.pContent.Controls.Add(this.rbUnlockM30);
            this.pContent.Controls.Add(this.rbUnlockForever);
            this.pContent.Controls.Add(this.l4);
            this.pContent.Controls.Add(this.lResource);
            this.pContent.Controls.Add(this.lWrongPassword);
            this.pContent.Controls.Add(this.linkRestorePassword);
            this.pContent.Controls.Add(this.tPassword);
            this.pContent.Controls.Add(this.l2);
            this.pContent.Controls.Add(this.bClose);
            this.pContent.Controls.Add(this.bOK);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.beRight);
            this.pContent.Controls.Add(this.beLeft);
            this.pContent.Controls.Add(this.beBottom);
            this.pContent.Controls.Add(this.beTop);
            this.ep.SetError(this.pContent, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.pContent, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pContent.IconAlignment"))));
            this.ep.SetIconPadding(this.pContent, ((int)(resources.GetObject("pContent.IconPadding"))));
            this.pContent.Name = "pContent";
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.WhiteSmoke;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassFade;
            this.tt.SetToolTip(this.pContent, Fence.Properties.Resources.S100203);
            // 
            // rbUnlockM1
            // 
            resources.ApplyResources(this.rbUnlockM1, "rbUnlockM1");
            this.ep.SetError(this.rbUnlockM1, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.rbUnlockM1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbUnlockM1.IconAlignment"))));
            this.ep.SetIconPadding(this.rbUnlockM1, ((int)(resources.GetObject("rbUnlockM1.IconPadding"))));
            this.rbUnlockM1.Name = "rbUnlockM1";
            this.rbUnlockM1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rbUnlockM1.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.rbUnlockM1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tt.SetToolTip(this.rbUnlockM1, Fence.Properties.Resources.S100203);
            this.rbUnlockM1.Values.ExtraText = resources.GetString("rbUnlockM1.Values.ExtraText");
            this.rbUnlockM1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbUnlockM1.Values.ImageTransparentColor")));
            this.rbUnlockM1.Values.Text = resources.GetString("rbUnlockM1.Values.Text");
            // 
            // pCats
            // 
            resources.ApplyResources(this.pCats, "pCats");
            this.pCats.Controls.Add(this.lCats);
            this.ep.SetError(this.pCats, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.pCats, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pCats.IconAlignment"))));
            this.ep.SetIconPadding(this.pCats, ((int)(resources.GetObject("pCats.IconPadding"))));
            this.pCats.Name = "pCats";
            this.tt.SetToolTip(this.pCats, Fence.Properties.Resources.S100203);
            // 
            // lCats
            // 
            resources.ApplyResources(this.lCats, "lCats");
            this.ep.SetError(this.lCats, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.lCats, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lCats.IconAlignment"))));
            this.ep.SetIconPadding(this.lCats, ((int)(resources.GetObject("lCats.IconPadding"))));
            this.lCats.Name = "lCats";
            this.lCats.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lCats.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lCats.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lCats.StateNormal.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.tt.SetToolTip(this.lCats, Fence.Properties.Resources.S100203);
            this.lCats.Values.ExtraText = resources.GetString("lCats.Values.ExtraText");
            this.lCats.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lCats.Values.ImageTransparentColor")));
            this.lCats.Values.Text = resources.GetString("lCats.Values.Text");
            // 
            // rbUnlockH1
            // 
            resources.ApplyResources(this.rbUnlockH1, "rbUnlockH1");
            this.ep.SetError(this.rbUnlockH1, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.rbUnlockH1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbUnlockH1.IconAlignment"))));
            this.ep.SetIconPadding(this.rbUnlockH1, ((int)(resources.GetObject("rbUnlockH1.IconPadding"))));
            this.rbUnlockH1.Name = "rbUnlockH1";
            this.rbUnlockH1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rbUnlockH1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbUnlockH1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tt.SetToolTip(this.rbUnlockH1, Fence.Properties.Resources.S100203);
            this.rbUnlockH1.Values.ExtraText = resources.GetString("rbUnlockH1.Values.ExtraText");
            this.rbUnlockH1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbUnlockH1.Values.ImageTransparentColor")));
            this.rbUnlockH1.Values.Text = resources.GetString("rbUnlockH1.Values.Text");
            // 
            // rbUnlockM30
            // 
            resources.ApplyResources(this.rbUnlockM30, "rbUnlockM30");
            this.ep.SetError(this.rbUnlockM30, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.rbUnlockM30, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbUnlockM30.IconAlignment"))));
            this.ep.SetIconPadding(this.rbUnlockM30, ((int)(resources.GetObject("rbUnlockM30.IconPadding"))));
            this.rbUnlockM30.Name = "rbUnlockM30";
            this.rbUnlockM30.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rbUnlockM30.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbUnlockM30.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tt.SetToolTip(this.rbUnlockM30, Fence.Properties.Resources.S100203);
            this.rbUnlockM30.Values.ExtraText = resources.GetString("rbUnlockM30.Values.ExtraText");
            this.rbUnlockM30.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbUnlockM30.Values.ImageTransparentColor")));
            this.rbUnlockM30.Values.Text = resources.GetString("rbUnlockM30.Values.Text");
            // 
            // l4
            // 
            resources.ApplyResources(this.l4, "l4");
            this.ep.SetError(this.l4, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l4.IconAlignment"))));
            this.ep.SetIconPadding(this.l4, ((int)(resources.GetObject("l4.IconPadding"))));
            this.l4.Name = "l4";
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l4.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.tt.SetToolTip(this.l4, Fence.Properties.Resources.S100203);
            this.l4.Values.ExtraText = resources.GetString("l4.Values.ExtraText");
            this.l4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l4.Values.ImageTransparentColor")));
            this.l4.Values.Text = resources.GetString("l4.Values.Text");
            // 
            // lResource
            // 
            resources.ApplyResources(this.lResource, "lResource");
            this.ep.SetError(this.lResource, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.lResource, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lResource.IconAlignment"))));
            this.ep.SetIconPadding(this.lResource, ((int)(resources.GetObject("lResource.IconPadding"))));
            this.lResource.Name = "lResource";
            this.lResource.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lResource.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lResource.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.tt.SetToolTip(this.lResource, Fence.Properties.Resources.S100203);
            this.lResource.Values.ExtraText = resources.GetString("lResource.Values.ExtraText");
            this.lResource.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lResource.Values.ImageTransparentColor")));
            this.lResource.Values.Text = resources.GetString("lResource.Values.Text");
            // 
            // lWrongPassword
            // 
            resources.ApplyResources(this.lWrongPassword, "lWrongPassword");
            this.ep.SetError(this.lWrongPassword, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.lWrongPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongPassword, ((int)(resources.GetObject("lWrongPassword.IconPadding"))));
            this.lWrongPassword.Name = "lWrongPassword";
            this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tt.SetToolTip(this.lWrongPassword, Fence.Properties.Resources.S100203);
            this.lWrongPassword.Values.ExtraText = resources.GetString("lWrongPassword.Values.ExtraText");
            this.lWrongPassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongPassword.Values.ImageTransparentColor")));
            this.lWrongPassword.Values.Text = Fence.Properties.Resources.S100203;
            // 
            // linkRestorePassword
            // 
            resources.ApplyResources(this.linkRestorePassword, "linkRestorePassword");
            this.ep.SetError(this.linkRestorePassword, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.linkRestorePassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkRestorePassword.IconAlignment"))));
            this.ep.SetIconPadding(this.linkRestorePassword, ((int)(resources.GetObject("linkRestorePassword.IconPadding"))));
            this.linkRestorePassword.Name = "linkRestorePassword";
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.StateCommon.Padding = new System.Windows.Forms.Padding(0);
            this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.tt.SetToolTip(this.linkRestorePassword, Fence.Properties.Resources.S100203);
            this.linkRestorePassword.Values.ExtraText = resources.GetString("linkRestorePassword.Values.ExtraText");
            this.linkRestorePassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("linkRestorePassword.Values.ImageTransparentColor")));
            this.linkRestorePassword.Values.Text = resources.GetString("linkRestorePassword.Values.Text");
            this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
            // 
            // tPassword
            // 
            resources.ApplyResources(this.tPassword, "tPassword");
            this.ep.SetError(this.tPassword, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.tPassword, ((int)(resources.GetObject("tPassword.IconPadding"))));
            this.tPassword.Name = "tPassword";
            this.tPassword.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tPassword.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tt.SetToolTip(this.tPassword, Fence.Properties.Resources.S100203);
            this.tPassword.UseSystemPasswordChar = true;
            // 
            // l2
            // 
            resources.ApplyResources(this.l2, "l2");
            this.ep.SetError(this.l2, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l2.IconAlignment"))));
            this.ep.SetIconPadding(this.l2, ((int)(resources.GetObject("l2.IconPadding"))));
            this.l2.Name = "l2";
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tt.SetToolTip(this.l2, Fence.Properties.Resources.S100203);
            this.l2.Values.ExtraText = resources.GetString("l2.Values.ExtraText");
            this.l2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l2.Values.ImageTransparentColor")));
            this.l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // bOK
            // 
            resources.ApplyResources(this.bOK, "bOK");
            this.ep.SetError(this.bOK, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.bOK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bOK.IconAlignment"))));
            this.ep.SetIconPadding(this.bOK, ((int)(resources.GetObject("bOK.IconPadding"))));
            this.bOK.Name = "bOK";
            this.bOK.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bOK.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bOK.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bOK.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bOK.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bOK.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bOK.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bOK.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.bOK.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
            this.tt.SetToolTip(this.bOK, Fence.Properties.Resources.S100203);
            this.bOK.Values.ExtraText = resources.GetString("bOK.Values.ExtraText");
            this.bOK.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bOK.Values.ImageTransparentColor")));
            this.bOK.Values.Text = resources.GetString("bOK.Values.Text");
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.ep.SetError(this.l1, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l1.IconAlignment"))));
            this.ep.SetIconPadding(this.l1, ((int)(resources.GetObject("l1.IconPadding"))));
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l1.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.tt.SetToolTip(this.l1, Fence.Properties.Resources.S100203);
            this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            this.l1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // beRight
            // 
            resources.ApplyResources(this.beRight, "beRight");
            this.ep.SetError(this.beRight, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.beRight, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("beRight.IconAlignment"))));
            this.ep.SetIconPadding(this.beRight, ((int)(resources.GetObject("beRight.IconPadding"))));
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.tt.SetToolTip(this.beRight, Fence.Properties.Resources.S100203);
            // 
            // beLeft
            // 
            resources.ApplyResources(this.beLeft, "beLeft");
            this.ep.SetError(this.beLeft, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.beLeft, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("beLeft.IconAlignment"))));
            this.ep.SetIconPadding(this.beLeft, ((int)(resources.GetObject("beLeft.IconPadding"))));
            this.beLeft.Name = "beLeft";
            this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.tt.SetToolTip(this.beLeft, Fence.Properties.Resources.S100203);
            // 
            // beBottom
            // 
            resources.ApplyResources(this.beBottom, "beBottom");
            this.ep.SetError(this.beBottom, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.beBottom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("beBottom.IconAlignment"))));
            this.ep.SetIconPadding(this.beBottom, ((int)(resources.GetObject("beBottom.IconPadding"))));
            this.beBottom.Name = "beBottom";
            this.beBottom.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.tt.SetToolTip(this.beBottom, Fence.Properties.Resources.S100203);
            // 
            // beTop
            // 
            resources.ApplyResources(this.beTop, "beTop");
            this.ep.SetError(this.beTop, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.beTop, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("beTop.IconAlignment"))));
            this.ep.SetIconPadding(this.beTop, ((int)(resources.GetObject("beTop.IconPadding"))));
            this.beTop.Name = "beTop";
            this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.tt.SetToolTip(this.beTop, Fence.Properties.Resources.S100203);
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            resources.ApplyResources(this.ep, "ep");
            // 
            // AllowResource
            // 
            this.AcceptButton = this.bOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bClose;
            this.Controls.Add(this.pContent);
            this.Name = "AllowResource";
            this.Opacity = 1D;
            this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
            this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.tt.SetToolTip(this, Fence.Properties.Resources.S100203);
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllowResource_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.AllowResource_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            this.pCats.ResumeLayout(false);
            this.pCats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip tt;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bClose;
        private Fence.Controls.FenceButton bOK;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;
        private System.Windows.Forms.ErrorProvider ep;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lResource;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbUnlockForever;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbUnlockH1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbUnlockM30;
        private System.Windows.Forms.Panel pCats;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lCats;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbUnlockM1;
    }
}
