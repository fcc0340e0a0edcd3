namespace Fence.Pages
{
    partial class Register
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private Controls.FenceButton bRegister;
        private Controls.FenceButton bCancel;
        private System.Windows.Forms.ErrorProvider ep;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbOldUser;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbNewUser;
        private System.Windows.Forms.Panel pNewUser;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPasswordConfirm;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongUserLastName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongUserName;
        private System.Windows.Forms.PictureBox pb2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPasswordConfirm;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbShowPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tUserEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tUserLastName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private System.Windows.Forms.Panel pOldUser;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongUserNick;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tUserNick;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l100;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tInstance;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDefaultProfile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l14;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbOldProfile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l15;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongInstance;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pLogo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lSelectProfile;
        private System.Windows.Forms.PictureBox pbArrow;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l16;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l17;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tOldInstance;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPwd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongOldEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongOldInstance;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l13;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tOldEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPwd;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbShowPwd;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lProxySettings;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Register));
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lProxySettings = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pNewUser = new System.Windows.Forms.Panel();
            this.l16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongInstance = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbDefaultProfile = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.l14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tInstance = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongUserNick = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tUserNick = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l100 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongPasswordConfirm = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongEmail = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongUserName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pb2 = new System.Windows.Forms.PictureBox();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tPasswordConfirm = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbShowPassword = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tUserEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tUserLastName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tUserName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongUserLastName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pOldUser = new System.Windows.Forms.Panel();
            this.l17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tOldInstance = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lWrongPwd = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongOldEmail = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongOldInstance = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.l7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tOldEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tPwd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbShowPwd = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lSelectProfile = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbArrow = new System.Windows.Forms.PictureBox();
            this.cbOldProfile = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.l15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbOldUser = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbNewUser = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.bCancel = new Fence.Controls.FenceButton();
            this.bRegister = new Fence.Controls.FenceButton();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.pLogo = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            this.pNewUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDefaultProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb2)).BeginInit();
            this.pOldUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOldProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).BeginInit();
            this.SuspendLayout();
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            this.pContent.AccessibleDescription = null;
            this.pContent.AccessibleName = null;
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.BackgroundImage = null;
            this.pContent.Controls.Add(this.lProxySettings);
            this.pContent.Controls.Add(this.pNewUser);
            this.pContent.Controls.Add(this.pOldUser);
            this.pContent.Controls.Add(this.rbOldUser);
            this.pContent.Controls.Add(this.rbNewUser);
            this.pContent.Controls.Add(this.bCancel);
            this.pContent.Controls.Add(this.bRegister);
            this.ep.SetError(this.pContent, resources.GetString("pContent.Error"));
            this.pContent.Font = null;
            this.ep.SetIconAlignment(this.pContent, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pContent.IconAlignment"))));
            this.ep.SetIconPadding(this.pContent, ((int)(resources.GetObject("pContent.IconPadding"))));
            this.pContent.Name = "pContent";
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.White;
            // 
            // lProxySettings
            // 
            this.lProxySettings.AccessibleDescription = null;
            this.lProxySettings.AccessibleName = null;
            resources.ApplyResources(this.lProxySettings, "lProxySettings");
            this.lProxySettings.BackgroundImage = null;
            this.ep.SetError(this.lProxySettings, resources.GetString("lProxySettings.Error"));
            this.lProxySettings.Font = null;
            this.ep.SetIconAlignment(this.lProxySettings, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lProxySettings.IconAlignment"))));
            this.ep.SetIconPadding(this.lProxySettings, ((int)(resources.GetObject("lProxySettings.IconPadding"))));
            this.lProxySettings.Name = "lProxySettings";
            this.lProxySettings.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.lProxySettings.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.lProxySettings.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.lProxySettings.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.lProxySettings.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lProxySettings.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.lProxySettings.Values.ExtraText = resources.GetString("lProxySettings.Values.ExtraText");
            this.lProxySettings.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lProxySettings.Values.ImageTransparentColor")));
            this.lProxySettings.Values.Text = resources.GetString("lProxySettings.Values.Text");
            this.lProxySettings.LinkClicked += new System.EventHandler(this.lProxySettings_LinkClicked);
            // 
            // pNewUser
            // 
            this.pNewUser.AccessibleDescription = null;
            this.pNewUser.AccessibleName = null;
            resources.ApplyResources(this.pNewUser, "pNewUser");
            this.pNewUser.BackgroundImage = null;
            this.pNewUser.Controls.Add(this.l16);
            this.pNewUser.Controls.Add(this.lWrongInstance);
            this.pNewUser.Controls.Add(this.cbDefaultProfile);
            this.pNewUser.Controls.Add(this.l14);
            this.pNewUser.Controls.Add(this.tInstance);
            this.pNewUser.Controls.Add(this.l12);
            this.pNewUser.Controls.Add(this.lWrongUserNick);
            this.pNewUser.Controls.Add(this.tUserNick);
            this.pNewUser.Controls.Add(this.l100);
            this.pNewUser.Controls.Add(this.lWrongPasswordConfirm);
            this.pNewUser.Controls.Add(this.lWrongPassword);
            this.pNewUser.Controls.Add(this.lWrongEmail);
            this.pNewUser.Controls.Add(this.lWrongUserName);
            this.pNewUser.Controls.Add(this.pb2);
            this.pNewUser.Controls.Add(this.l6);
            this.pNewUser.Controls.Add(this.tPasswordConfirm);
            this.pNewUser.Controls.Add(this.cbShowPassword);
            this.pNewUser.Controls.Add(this.tPassword);
            this.pNewUser.Controls.Add(this.tUserEmail);
            this.pNewUser.Controls.Add(this.tUserLastName);
            this.pNewUser.Controls.Add(this.tUserName);
            this.pNewUser.Controls.Add(this.l5);
            this.pNewUser.Controls.Add(this.l4);
            this.pNewUser.Controls.Add(this.l3);
            this.pNewUser.Controls.Add(this.l2);
            this.pNewUser.Controls.Add(this.l1);
            this.pNewUser.Controls.Add(this.lWrongUserLastName);
            this.ep.SetError(this.pNewUser, resources.GetString("pNewUser.Error"));
            this.pNewUser.Font = null;
            this.ep.SetIconAlignment(this.pNewUser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pNewUser.IconAlignment"))));
            this.ep.SetIconPadding(this.pNewUser, ((int)(resources.GetObject("pNewUser.IconPadding"))));
            this.pNewUser.Name = "pNewUser";
            // 
            // l16
            // 
            this.l16.AccessibleDescription = null;
            this.l16.AccessibleName = null;
            resources.ApplyResources(this.l16, "l16");
            this.l16.BackgroundImage = null;
            this.ep.SetError(this.l16, resources.GetString("l16.Error"));
            this.l16.Font = null;
            this.ep.SetIconAlignment(this.l16, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l16.IconAlignment"))));
            this.ep.SetIconPadding(this.l16, ((int)(resources.GetObject("l16.IconPadding"))));
            this.l16.Name = "l16";
            this.l16.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l16.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l16.Values.ExtraText = resources.GetString("l16.Values.ExtraText");
            this.l16.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l16.Values.ImageTransparentColor")));
            this.l16.Values.Text = resources.GetString("l16.Values.Text");
            // 
            // lWrongInstance
            // 
            this.lWrongInstance.AccessibleDescription = null;
            this.lWrongInstance.AccessibleName = null;
            resources.ApplyResources(this.lWrongInstance, "lWrongInstance");
            this.lWrongInstance.BackgroundImage = null;
            this.ep.SetError(this.lWrongInstance, resources.GetString("lWrongInstance.Error"));
            this.lWrongInstance.Font = null;
            this.ep.SetIconAlignment(this.lWrongInstance, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongInstance.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongInstance, ((int)(resources.GetObject("lWrongInstance.IconPadding"))));
            this.lWrongInstance.Name = "lWrongInstance";
            this.lWrongInstance.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongInstance.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongInstance.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongInstance.Values.ExtraText = resources.GetString("lWrongInstance.Values.ExtraText");
            this.lWrongInstance.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongInstance.Values.ImageTransparentColor")));
            this.lWrongInstance.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // cbDefaultProfile
            // 
            this.cbDefaultProfile.AccessibleDescription = null;
            this.cbDefaultProfile.AccessibleName = null;
            resources.ApplyResources(this.cbDefaultProfile, "cbDefaultProfile");
            this.cbDefaultProfile.BackgroundImage = null;
            this.cbDefaultProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDefaultProfile.DropDownWidth = 224;
            this.ep.SetError(this.cbDefaultProfile, resources.GetString("cbDefaultProfile.Error"));
            this.cbDefaultProfile.Font = null;
            this.ep.SetIconAlignment(this.cbDefaultProfile, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbDefaultProfile.IconAlignment"))));
            this.ep.SetIconPadding(this.cbDefaultProfile, ((int)(resources.GetObject("cbDefaultProfile.IconPadding"))));
            this.cbDefaultProfile.Name = "cbDefaultProfile";
            this.cbDefaultProfile.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbDefaultProfile.StateCommon.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cbDefaultProfile.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbDefaultProfile.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbDefaultProfile.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // l14
            // 
            this.l14.AccessibleDescription = null;
            this.l14.AccessibleName = null;
            resources.ApplyResources(this.l14, "l14");
            this.l14.BackgroundImage = null;
            this.ep.SetError(this.l14, resources.GetString("l14.Error"));
            this.l14.Font = null;
            this.ep.SetIconAlignment(this.l14, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l14.IconAlignment"))));
            this.ep.SetIconPadding(this.l14, ((int)(resources.GetObject("l14.IconPadding"))));
            this.l14.Name = "l14";
            this.l14.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.l14.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l14.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l14.Values.ExtraText = resources.GetString("l14.Values.ExtraText");
            this.l14.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l14.Values.ImageTransparentColor")));
            this.l14.Values.Text = resources.GetString("l14.Values.Text");
            // 
            // tInstance
            // 
            this.tInstance.AccessibleDescription = null;
            this.tInstance.AccessibleName = null;
            resources.ApplyResources(this.tInstance, "tInstance");
            this.tInstance.BackgroundImage = null;
            this.ep.SetError(this.tInstance, resources.GetString("tInstance.Error"));
            this.tInstance.Font = null;
            this.ep.SetIconAlignment(this.tInstance, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tInstance.IconAlignment"))));
            this.ep.SetIconPadding(this.tInstance, ((int)(resources.GetObject("tInstance.IconPadding"))));
            this.tInstance.Name = "tInstance";
            this.tInstance.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tInstance.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tInstance.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tInstance.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tInstance.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // l12
            // 
            this.l12.AccessibleDescription = null;
            this.l12.AccessibleName = null;
            resources.ApplyResources(this.l12, "l12");
            this.l12.BackgroundImage = null;
            this.ep.SetError(this.l12, resources.GetString("l12.Error"));
            this.l12.Font = null;
            this.ep.SetIconAlignment(this.l12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l12.IconAlignment"))));
            this.ep.SetIconPadding(this.l12, ((int)(resources.GetObject("l12.IconPadding"))));
            this.l12.Name = "l12";
            this.l12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.l12.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l12.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l12.Values.ExtraText = resources.GetString("l12.Values.ExtraText");
            this.l12.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l12.Values.ImageTransparentColor")));
            this.l12.Values.Text = resources.GetString("l12.Values.Text");
            // 
            // lWrongUserNick
            // 
            this.lWrongUserNick.AccessibleDescription = null;
            this.lWrongUserNick.AccessibleName = null;
            resources.ApplyResources(this.lWrongUserNick, "lWrongUserNick");
            this.lWrongUserNick.BackgroundImage = null;
            this.ep.SetError(this.lWrongUserNick, resources.GetString("lWrongUserNick.Error"));
            this.lWrongUserNick.Font = null;
            this.ep.SetIconAlignment(this.lWrongUserNick, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongUserNick.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongUserNick, ((int)(resources.GetObject("lWrongUserNick.IconPadding"))));
            this.lWrongUserNick.Name = "lWrongUserNick";
            this.lWrongUserNick.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongUserNick.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongUserNick.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongUserNick.Values.ExtraText = resources.GetString("lWrongUserNick.Values.ExtraText");
            this.lWrongUserNick.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongUserNick.Values.ImageTransparentColor")));
            this.lWrongUserNick.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // tUserNick
            // 
            this.tUserNick.AccessibleDescription = null;
            this.tUserNick.AccessibleName = null;
            resources.ApplyResources(this.tUserNick, "tUserNick");
            this.tUserNick.BackgroundImage = null;
            this.ep.SetError(this.tUserNick, resources.GetString("tUserNick.Error"));
            this.tUserNick.Font = null;
            this.ep.SetIconAlignment(this.tUserNick, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tUserNick.IconAlignment"))));
            this.ep.SetIconPadding(this.tUserNick, ((int)(resources.GetObject("tUserNick.IconPadding"))));
            this.tUserNick.Name = "tUserNick";
            this.tUserNick.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tUserNick.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tUserNick.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tUserNick.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tUserNick.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // l100
            // 
            this.l100.AccessibleDescription = null;
            this.l100.AccessibleName = null;
            resources.ApplyResources(this.l100, "l100");
            this.l100.BackgroundImage = null;
            this.ep.SetError(this.l100, resources.GetString("l100.Error"));
            this.l100.Font = null;
            this.ep.SetIconAlignment(this.l100, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l100.IconAlignment"))));
            this.ep.SetIconPadding(this.l100, ((int)(resources.GetObject("l100.IconPadding"))));
            this.l100.Name = "l100";
            this.l100.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l100.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l100.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l100.Values.ExtraText = resources.GetString("l100.Values.ExtraText");
            this.l100.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l100.Values.ImageTransparentColor")));
            this.l100.Values.Text = resources.GetString("l100.Values.Text");
            // 
            // lWrongPasswordConfirm
            // 
            this.lWrongPasswordConfirm.AccessibleDescription = null;
            this.lWrongPasswordConfirm.AccessibleName = null;
            resources.ApplyResources(this.lWrongPasswordConfirm, "lWrongPasswordConfirm");
            this.lWrongPasswordConfirm.BackgroundImage = null;
            this.ep.SetError(this.lWrongPasswordConfirm, resources.GetString("lWrongPasswordConfirm.Error"));
            this.lWrongPasswordConfirm.Font = null;
            this.ep.SetIconAlignment(this.lWrongPasswordConfirm, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongPasswordConfirm.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongPasswordConfirm, ((int)(resources.GetObject("lWrongPasswordConfirm.IconPadding"))));
            this.lWrongPasswordConfirm.Name = "lWrongPasswordConfirm";
            this.lWrongPasswordConfirm.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPasswordConfirm.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPasswordConfirm.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongPasswordConfirm.Values.ExtraText = resources.GetString("lWrongPasswordConfirm.Values.ExtraText");
            this.lWrongPasswordConfirm.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongPasswordConfirm.Values.ImageTransparentColor")));
            this.lWrongPasswordConfirm.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // lWrongPassword
            // 
            this.lWrongPassword.AccessibleDescription = null;
            this.lWrongPassword.AccessibleName = null;
            resources.ApplyResources(this.lWrongPassword, "lWrongPassword");
            this.lWrongPassword.BackgroundImage = null;
            this.ep.SetError(this.lWrongPassword, resources.GetString("lWrongPassword.Error"));
            this.lWrongPassword.Font = null;
            this.ep.SetIconAlignment(this.lWrongPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongPassword, ((int)(resources.GetObject("lWrongPassword.IconPadding"))));
            this.lWrongPassword.Name = "lWrongPassword";
            this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongPassword.Values.ExtraText = resources.GetString("lWrongPassword.Values.ExtraText");
            this.lWrongPassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongPassword.Values.ImageTransparentColor")));
            this.lWrongPassword.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // lWrongEmail
            // 
            this.lWrongEmail.AccessibleDescription = null;
            this.lWrongEmail.AccessibleName = null;
            resources.ApplyResources(this.lWrongEmail, "lWrongEmail");
            this.lWrongEmail.BackgroundImage = null;
            this.ep.SetError(this.lWrongEmail, resources.GetString("lWrongEmail.Error"));
            this.lWrongEmail.Font = null;
            this.ep.SetIconAlignment(this.lWrongEmail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongEmail.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongEmail, ((int)(resources.GetObject("lWrongEmail.IconPadding"))));
            this.lWrongEmail.Name = "lWrongEmail";
            this.lWrongEmail.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongEmail.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongEmail.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongEmail.Values.ExtraText = resources.GetString("lWrongEmail.Values.ExtraText");
            this.lWrongEmail.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongEmail.Values.ImageTransparentColor")));
            this.lWrongEmail.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // lWrongUserName
            // 
            this.lWrongUserName.AccessibleDescription = null;
            this.lWrongUserName.AccessibleName = null;
            resources.ApplyResources(this.lWrongUserName, "lWrongUserName");
            this.lWrongUserName.BackgroundImage = null;
            this.ep.SetError(this.lWrongUserName, resources.GetString("lWrongUserName.Error"));
            this.lWrongUserName.Font = null;
            this.ep.SetIconAlignment(this.lWrongUserName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongUserName.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongUserName, ((int)(resources.GetObject("lWrongUserName.IconPadding"))));
            this.lWrongUserName.Name = "lWrongUserName";
            this.lWrongUserName.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongUserName.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongUserName.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongUserName.Values.ExtraText = resources.GetString("lWrongUserName.Values.ExtraText");
            this.lWrongUserName.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongUserName.Values.ImageTransparentColor")));
            this.lWrongUserName.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // pb2
            // 
            this.pb2.AccessibleDescription = null;
            this.pb2.AccessibleName = null;
            resources.ApplyResources(this.pb2, "pb2");
            this.pb2.BackgroundImage = Fence.Properties.Resources.I_OK_24;
            this.ep.SetError(this.pb2, resources.GetString("pb2.Error"));
            this.pb2.Font = null;
            this.ep.SetIconAlignment(this.pb2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pb2.IconAlignment"))));
            this.ep.SetIconPadding(this.pb2, ((int)(resources.GetObject("pb2.IconPadding"))));
            this.pb2.ImageLocation = null;
            this.pb2.Name = "pb2";
            this.pb2.TabStop = false;
            // 
            // l6
            // 
            this.l6.AccessibleDescription = null;
            this.l6.AccessibleName = null;
            resources.ApplyResources(this.l6, "l6");
            this.l6.BackgroundImage = null;
            this.ep.SetError(this.l6, resources.GetString("l6.Error"));
            this.l6.Font = null;
            this.ep.SetIconAlignment(this.l6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l6.IconAlignment"))));
            this.ep.SetIconPadding(this.l6, ((int)(resources.GetObject("l6.IconPadding"))));
            this.l6.Name = "l6";
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l6.Values.ExtraText = resources.GetString("l6.Values.ExtraText");
            this.l6.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l6.Values.ImageTransparentColor")));
            this.l6.Values.Text = resources.GetString("l6.Values.Text");
            // 
            // tPasswordConfirm
            // 
            this.tPasswordConfirm.AccessibleDescription = null;
            this.tPasswordConfirm.AccessibleName = null;
            resources.ApplyResources(this.tPasswordConfirm, "tPasswordConfirm");
            this.tPasswordConfirm.BackgroundImage = null;
            this.ep.SetError(this.tPasswordConfirm, resources.GetString("tPasswordConfirm.Error"));
            this.tPasswordConfirm.Font = null;
            this.ep.SetIconAlignment(this.tPasswordConfirm, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tPasswordConfirm.IconAlignment"))));
            this.ep.SetIconPadding(this.tPasswordConfirm, ((int)(resources.GetObject("tPasswordConfirm.IconPadding"))));
            this.tPasswordConfirm.Name = "tPasswordConfirm";
            this.tPasswordConfirm.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tPasswordConfirm.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPasswordConfirm.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPasswordConfirm.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tPasswordConfirm.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cbShowPassword
            // 
            this.cbShowPassword.AccessibleDescription = null;
            this.cbShowPassword.AccessibleName = null;
            resources.ApplyResources(this.cbShowPassword, "cbShowPassword");
            this.cbShowPassword.BackgroundImage = null;
            this.ep.SetError(this.cbShowPassword, resources.GetString("cbShowPassword.Error"));
            this.cbShowPassword.Font = null;
            this.ep.SetIconAlignment(this.cbShowPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbShowPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.cbShowPassword, ((int)(resources.GetObject("cbShowPassword.IconPadding"))));
            this.cbShowPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbShowPassword.Name = "cbShowPassword";
            this.cbShowPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.cbShowPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbShowPassword.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.cbShowPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbShowPassword.Values.ExtraText = resources.GetString("cbShowPassword.Values.ExtraText");
            this.cbShowPassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("cbShowPassword.Values.ImageTransparentColor")));
            this.cbShowPassword.Values.Text = resources.GetString("cbShowPassword.Values.Text");
            this.cbShowPassword.CheckedChanged += new System.EventHandler(this.cbShowPassword_CheckedChanged);
            // 
            // tPassword
            // 
            this.tPassword.AccessibleDescription = null;
            this.tPassword.AccessibleName = null;
            resources.ApplyResources(this.tPassword, "tPassword");
            this.tPassword.BackgroundImage = null;
            this.ep.SetError(this.tPassword, resources.GetString("tPassword.Error"));
            this.tPassword.Font = null;
            this.ep.SetIconAlignment(this.tPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tPassword.IconAlignment"))));
            this.ep.SetIconPadding(this.tPassword, ((int)(resources.GetObject("tPassword.IconPadding"))));
            this.tPassword.Name = "tPassword";
            this.tPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tPassword.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPassword.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tPassword.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tUserEmail
            // 
            this.tUserEmail.AccessibleDescription = null;
            this.tUserEmail.AccessibleName = null;
            resources.ApplyResources(this.tUserEmail, "tUserEmail");
            this.tUserEmail.BackgroundImage = null;
            this.ep.SetError(this.tUserEmail, resources.GetString("tUserEmail.Error"));
            this.tUserEmail.Font = null;
            this.ep.SetIconAlignment(this.tUserEmail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tUserEmail.IconAlignment"))));
            this.ep.SetIconPadding(this.tUserEmail, ((int)(resources.GetObject("tUserEmail.IconPadding"))));
            this.tUserEmail.Name = "tUserEmail";
            this.tUserEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tUserEmail.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tUserEmail.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tUserEmail.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tUserEmail.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tUserLastName
            // 
            this.tUserLastName.AccessibleDescription = null;
            this.tUserLastName.AccessibleName = null;
            resources.ApplyResources(this.tUserLastName, "tUserLastName");
            this.tUserLastName.BackgroundImage = null;
            this.ep.SetError(this.tUserLastName, resources.GetString("tUserLastName.Error"));
            this.tUserLastName.Font = null;
            this.ep.SetIconAlignment(this.tUserLastName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tUserLastName.IconAlignment"))));
            this.ep.SetIconPadding(this.tUserLastName, ((int)(resources.GetObject("tUserLastName.IconPadding"))));
            this.tUserLastName.Name = "tUserLastName";
            this.tUserLastName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tUserLastName.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tUserLastName.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tUserLastName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tUserLastName.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tUserName
            // 
            this.tUserName.AccessibleDescription = null;
            this.tUserName.AccessibleName = null;
            resources.ApplyResources(this.tUserName, "tUserName");
            this.tUserName.BackgroundImage = null;
            this.ep.SetError(this.tUserName, resources.GetString("tUserName.Error"));
            this.tUserName.Font = null;
            this.ep.SetIconAlignment(this.tUserName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tUserName.IconAlignment"))));
            this.ep.SetIconPadding(this.tUserName, ((int)(resources.GetObject("tUserName.IconPadding"))));
            this.tUserName.Name = "tUserName";
            this.tUserName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tUserName.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tUserName.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tUserName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tUserName.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // l5
            // 
            this.l5.AccessibleDescription = null;
            this.l5.AccessibleName = null;
            resources.ApplyResources(this.l5, "l5");
            this.l5.BackgroundImage = null;
            this.ep.SetError(this.l5, resources.GetString("l5.Error"));
            this.l5.Font = null;
            this.ep.SetIconAlignment(this.l5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l5.IconAlignment"))));
            this.ep.SetIconPadding(this.l5, ((int)(resources.GetObject("l5.IconPadding"))));
            this.l5.Name = "l5";
            this.l5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l5.Values.ExtraText = resources.GetString("l5.Values.ExtraText");
            this.l5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l5.Values.ImageTransparentColor")));
            this.l5.Values.Text = resources.GetString("l5.Values.Text");
            // 
            // l4
            // 
            this.l4.AccessibleDescription = null;
            this.l4.AccessibleName = null;
            resources.ApplyResources(this.l4, "l4");
            this.l4.BackgroundImage = null;
            this.ep.SetError(this.l4, resources.GetString("l4.Error"));
            this.l4.Font = null;
            this.ep.SetIconAlignment(this.l4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l4.IconAlignment"))));
            this.ep.SetIconPadding(this.l4, ((int)(resources.GetObject("l4.IconPadding"))));
            this.l4.Name = "l4";
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l4.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l4.Values.ExtraText = resources.GetString("l4.Values.ExtraText");
            this.l4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l4.Values.ImageTransparentColor")));
            this.l4.Values.Text = resources.GetString("l4.Values.Text");
            // 
            // l3
            // 
            this.l3.AccessibleDescription = null;
            this.l3.AccessibleName = null;
            resources.ApplyResources(this.l3, "l3");
            this.l3.BackgroundImage = null;
            this.ep.SetError(this.l3, resources.GetString("l3.Error"));
            this.l3.Font = null;
            this.ep.SetIconAlignment(this.l3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l3.IconAlignment"))));
            this.ep.SetIconPadding(this.l3, ((int)(resources.GetObject("l3.IconPadding"))));
            this.l3.Name = "l3";
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l3.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l3.Values.ExtraText = resources.GetString("l3.Values.ExtraText");
            this.l3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l3.Values.ImageTransparentColor")));
            this.l3.Values.Text = resources.GetString("l3.Values.Text");
            // 
            // l2
            // 
            this.l2.AccessibleDescription = null;
            this.l2.AccessibleName = null;
            resources.ApplyResources(this.l2, "l2");
            this.l2.BackgroundImage = null;
            this.ep.SetError(this.l2, resources.GetString("l2.Error"));
            this.l2.Font = null;
            this.ep.SetIconAlignment(this.l2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l2.IconAlignment"))));
            this.ep.SetIconPadding(this.l2, ((int)(resources.GetObject("l2.IconPadding"))));
            this.l2.Name = "l2";
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.Values.ExtraText = resources.GetString("l2.Values.ExtraText");
            this.l2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l2.Values.ImageTransparentColor")));
            this.l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // l1
            // 
            this.l1.AccessibleDescription = null;
            this.l1.AccessibleName = null;
            resources.ApplyResources(this.l1, "l1");
            this.l1.BackgroundImage = null;
            this.ep.SetError(this.l1, resources.GetString("l1.Error"));
            this.l1.Font = null;
            this.ep.SetIconAlignment(this.l1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l1.IconAlignment"))));
            this.ep.SetIconPadding(this.l1, ((int)(resources.GetObject("l1.IconPadding"))));
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            this.l1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // lWrongUserLastName
            // 
            this.lWrongUserLastName.AccessibleDescription = null;
            this.lWrongUserLastName.AccessibleName = null;
            resources.ApplyResources(this.lWrongUserLastName, "lWrongUserLastName");
            this.lWrongUserLastName.BackgroundImage = null;
            this.ep.SetError(this.lWrongUserLastName, resources.GetString("lWrongUserLastName.Error"));
            this.lWrongUserLastName.Font = null;
            this.ep.SetIconAlignment(this.lWrongUserLastName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongUserLastName.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongUserLastName, ((int)(resources.GetObject("lWrongUserLastName.IconPadding"))));
            this.lWrongUserLastName.Name = "lWrongUserLastName";
            this.lWrongUserLastName.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongUserLastName.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongUserLastName.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongUserLastName.Values.ExtraText = resources.GetString("lWrongUserLastName.Values.ExtraText");
            this.lWrongUserLastName.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongUserLastName.Values.ImageTransparentColor")));
            this.lWrongUserLastName.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // pOldUser
            // 
            this.pOldUser.AccessibleDescription = null;
            this.pOldUser.AccessibleName = null;
            resources.ApplyResources(this.pOldUser, "pOldUser");
            this.pOldUser.BackgroundImage = null;
            this.pOldUser.Controls.Add(this.l17);
            this.pOldUser.Controls.Add(this.tOldInstance);
            this.pOldUser.Controls.Add(this.lWrongPwd);
            this.pOldUser.Controls.Add(this.lWrongOldEmail);
            this.pOldUser.Controls.Add(this.lWrongOldInstance);
            this.pOldUser.Controls.Add(this.linkRestorePassword);
            this.pOldUser.Controls.Add(this.l7);
            this.pOldUser.Controls.Add(this.l8);
            this.pOldUser.Controls.Add(this.l9);
            this.pOldUser.Controls.Add(this.l13);
            this.pOldUser.Controls.Add(this.tOldEmail);
            this.pOldUser.Controls.Add(this.tPwd);
            this.pOldUser.Controls.Add(this.cbShowPwd);
            this.pOldUser.Controls.Add(this.lSelectProfile);
            this.pOldUser.Controls.Add(this.pbArrow);
            this.pOldUser.Controls.Add(this.cbOldProfile);
            this.pOldUser.Controls.Add(this.l15);
            this.ep.SetError(this.pOldUser, resources.GetString("pOldUser.Error"));
            this.pOldUser.Font = null;
            this.ep.SetIconAlignment(this.pOldUser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pOldUser.IconAlignment"))));
            this.ep.SetIconPadding(this.pOldUser, ((int)(resources.GetObject("pOldUser.IconPadding"))));
            this.pOldUser.Name = "pOldUser";
            // 
            // l17
            // 
            this.l17.AccessibleDescription = null;
            this.l17.AccessibleName = null;
            resources.ApplyResources(this.l17, "l17");
            this.l17.BackgroundImage = null;
            this.ep.SetError(this.l17, resources.GetString("l17.Error"));
            this.l17.Font = null;
            this.ep.SetIconAlignment(this.l17, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l17.IconAlignment"))));
            this.ep.SetIconPadding(this.l17, ((int)(resources.GetObject("l17.IconPadding"))));
            this.l17.Name = "l17";
            this.l17.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l17.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l17.Values.ExtraText = resources.GetString("l17.Values.ExtraText");
            this.l17.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l17.Values.ImageTransparentColor")));
            this.l17.Values.Text = resources.GetString("l17.Values.Text");
            // 
            // tOldInstance
            // 
            this.tOldInstance.AccessibleDescription = null;
            this.tOldInstance.AccessibleName = null;
            resources.ApplyResources(this.tOldInstance, "tOldInstance");
            this.tOldInstance.BackgroundImage = null;
            this.ep.SetError(this.tOldInstance, resources.GetString("tOldInstance.Error"));
            this.tOldInstance.Font = null;
            this.ep.SetIconAlignment(this.tOldInstance, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tOldInstance.IconAlignment"))));
            this.ep.SetIconPadding(this.tOldInstance, ((int)(resources.GetObject("tOldInstance.IconPadding"))));
            this.tOldInstance.Name = "tOldInstance";
            this.tOldInstance.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tOldInstance.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tOldInstance.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tOldInstance.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tOldInstance.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lWrongPwd
            // 
            this.lWrongPwd.AccessibleDescription = null;
            this.lWrongPwd.AccessibleName = null;
            resources.ApplyResources(this.lWrongPwd, "lWrongPwd");
            this.lWrongPwd.BackgroundImage = null;
            this.ep.SetError(this.lWrongPwd, resources.GetString("lWrongPwd.Error"));
            this.lWrongPwd.Font = null;
            this.ep.SetIconAlignment(this.lWrongPwd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongPwd.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongPwd, ((int)(resources.GetObject("lWrongPwd.IconPadding"))));
            this.lWrongPwd.Name = "lWrongPwd";
            this.lWrongPwd.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPwd.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongPwd.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongPwd.Values.ExtraText = resources.GetString("lWrongPwd.Values.ExtraText");
            this.lWrongPwd.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongPwd.Values.ImageTransparentColor")));
            this.lWrongPwd.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // lWrongOldEmail
            // 
            this.lWrongOldEmail.AccessibleDescription = null;
            this.lWrongOldEmail.AccessibleName = null;
            resources.ApplyResources(this.lWrongOldEmail, "lWrongOldEmail");
            this.lWrongOldEmail.BackgroundImage = null;
            this.ep.SetError(this.lWrongOldEmail, resources.GetString("lWrongOldEmail.Error"));
            this.lWrongOldEmail.Font = null;
            this.ep.SetIconAlignment(this.lWrongOldEmail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongOldEmail.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongOldEmail, ((int)(resources.GetObject("lWrongOldEmail.IconPadding"))));
            this.lWrongOldEmail.Name = "lWrongOldEmail";
            this.lWrongOldEmail.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongOldEmail.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongOldEmail.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongOldEmail.Values.ExtraText = resources.GetString("lWrongOldEmail.Values.ExtraText");
            this.lWrongOldEmail.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongOldEmail.Values.ImageTransparentColor")));
            this.lWrongOldEmail.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // lWrongOldInstance
            // 
            this.lWrongOldInstance.AccessibleDescription = null;
            this.lWrongOldInstance.AccessibleName = null;
            resources.ApplyResources(this.lWrongOldInstance, "lWrongOldInstance");
            this.lWrongOldInstance.BackgroundImage = null;
            this.ep.SetError(this.lWrongOldInstance, resources.GetString("lWrongOldInstance.Error"));
            this.lWrongOldInstance.Font = null;
            this.ep.SetIconAlignment(this.lWrongOldInstance, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongOldInstance.IconAlignment"))));
            this.ep.SetIconPadding(this.lWrongOldInstance, ((int)(resources.GetObject("lWrongOldInstance.IconPadding"))));
            this.lWrongOldInstance.Name = "lWrongOldInstance";
            this.lWrongOldInstance.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongOldInstance.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongOldInstance.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lWrongOldInstance.Values.ExtraText = resources.GetString("lWrongOldInstance.Values.ExtraText");
            this.lWrongOldInstance.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongOldInstance.Values.ImageTransparentColor")));
            this.lWrongOldInstance.Values.Text = Fence.Properties.Resources.S100207;
            // 
            // linkRestorePassword
            // 
            this.linkRestorePassword.AccessibleDescription = null;
            this.linkRestorePassword.AccessibleName = null;
            resources.ApplyResources(this.linkRestorePassword, "linkRestorePassword");
            this.linkRestorePassword.BackgroundImage = null;
            this.ep.SetError(this.linkRestorePassword, resources.GetString("linkRestorePassword.Error"));
            this.linkRestorePassword.Font = null;
            this.ep.SetIconAlignment(this.linkRestorePassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkRestorePassword.IconAlignment"))));
            this.ep.SetIconPadding(this.linkRestorePassword, ((int)(resources.GetObject("linkRestorePassword.IconPadding"))));
            this.linkRestorePassword.Name = "linkRestorePassword";
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkRestorePassword.StateDisabled.ShortText.Color1 = System.Drawing.Color.Gray;
            this.linkRestorePassword.StateDisabled.ShortText.Color2 = System.Drawing.Color.Gray;
            this.linkRestorePassword.Values.ExtraText = resources.GetString("linkRestorePassword.Values.ExtraText");
            this.linkRestorePassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("linkRestorePassword.Values.ImageTransparentColor")));
            this.linkRestorePassword.Values.Text = resources.GetString("linkRestorePassword.Values.Text");
            this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
            // 
            // l7
            // 
            this.l7.AccessibleDescription = null;
            this.l7.AccessibleName = null;
            resources.ApplyResources(this.l7, "l7");
            this.l7.BackgroundImage = null;
            this.ep.SetError(this.l7, resources.GetString("l7.Error"));
            this.l7.Font = null;
            this.ep.SetIconAlignment(this.l7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l7.IconAlignment"))));
            this.ep.SetIconPadding(this.l7, ((int)(resources.GetObject("l7.IconPadding"))));
            this.l7.Name = "l7";
            this.l7.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l7.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l7.Values.ExtraText = resources.GetString("l7.Values.ExtraText");
            this.l7.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l7.Values.ImageTransparentColor")));
            this.l7.Values.Text = resources.GetString("l7.Values.Text");
            // 
            // l8
            // 
            this.l8.AccessibleDescription = null;
            this.l8.AccessibleName = null;
            resources.ApplyResources(this.l8, "l8");
            this.l8.BackgroundImage = null;
            this.ep.SetError(this.l8, resources.GetString("l8.Error"));
            this.l8.Font = null;
            this.ep.SetIconAlignment(this.l8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l8.IconAlignment"))));
            this.ep.SetIconPadding(this.l8, ((int)(resources.GetObject("l8.IconPadding"))));
            this.l8.Name = "l8";
            this.l8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l8.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l8.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l8.Values.ExtraText = resources.GetString("l8.Values.ExtraText");
            this.l8.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l8.Values.ImageTransparentColor")));
            this.l8.Values.Text = resources.GetString("l8.Values.Text");
            // 
            // l9
            // 
            this.l9.AccessibleDescription = null;
            this.l9.AccessibleName = null;
            resources.ApplyResources(this.l9, "l9");
            this.l9.BackgroundImage = null;
            this.ep.SetError(this.l9, resources.GetString("l9.Error"));
            this.l9.Font = null;
            this.ep.SetIconAlignment(this.l9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l9.IconAlignment"))));
            this.ep.SetIconPadding(this.l9, ((int)(resources.GetObject("l9.IconPadding"))));
            this.l9.Name = "l9";
            this.l9.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l9.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l9.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l9.Values.ExtraText = resources.GetString("l9.Values.ExtraText");
            this.l9.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l9.Values.ImageTransparentColor")));
            this.l9.Values.Text = resources.GetString("l9.Values.Text");
            // 
            // l13
            // 
            this.l13.AccessibleDescription = null;
            this.l13.AccessibleName = null;
            resources.ApplyResources(this.l13, "l13");
            this.l13.BackgroundImage = null;
            this.ep.SetError(this.l13, resources.GetString("l13.Error"));
            this.l13.Font = null;
            this.ep.SetIconAlignment(this.l13, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l13.IconAlignment"))));
            this.ep.SetIconPadding(this.l13, ((int)(resources.GetObject("l13.IconPadding"))));
            this.l13.Name = "l13";
            this.l13.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.l13.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l13.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l13.Values.ExtraText = resources.GetString("l13.Values.ExtraText");
            this.l13.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l13.Values.ImageTransparentColor")));
            this.l13.Values.Text = resources.GetString("l13.Values.Text");
            // 
            // tOldEmail
            // 
            this.tOldEmail.AccessibleDescription = null;
            this.tOldEmail.AccessibleName = null;
            resources.ApplyResources(this.tOldEmail, "tOldEmail");
            this.tOldEmail.BackgroundImage = null;
            this.ep.SetError(this.tOldEmail, resources.GetString("tOldEmail.Error"));
            this.tOldEmail.Font = null;
            this.ep.SetIconAlignment(this.tOldEmail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tOldEmail.IconAlignment"))));
            this.ep.SetIconPadding(this.tOldEmail, ((int)(resources.GetObject("tOldEmail.IconPadding"))));
            this.tOldEmail.Name = "tOldEmail";
            this.tOldEmail.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tOldEmail.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tOldEmail.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tOldEmail.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tPwd
            // 
            this.tPwd.AccessibleDescription = null;
            this.tPwd.AccessibleName = null;
            resources.ApplyResources(this.tPwd, "tPwd");
            this.tPwd.BackgroundImage = null;
            this.ep.SetError(this.tPwd, resources.GetString("tPwd.Error"));
            this.tPwd.Font = null;
            this.ep.SetIconAlignment(this.tPwd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tPwd.IconAlignment"))));
            this.ep.SetIconPadding(this.tPwd, ((int)(resources.GetObject("tPwd.IconPadding"))));
            this.tPwd.Name = "tPwd";
            this.tPwd.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tPwd.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tPwd.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tPwd.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cbShowPwd
            // 
            this.cbShowPwd.AccessibleDescription = null;
            this.cbShowPwd.AccessibleName = null;
            resources.ApplyResources(this.cbShowPwd, "cbShowPwd");
            this.cbShowPwd.BackgroundImage = null;
            this.ep.SetError(this.cbShowPwd, resources.GetString("cbShowPwd.Error"));
            this.cbShowPwd.Font = null;
            this.ep.SetIconAlignment(this.cbShowPwd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbShowPwd.IconAlignment"))));
            this.ep.SetIconPadding(this.cbShowPwd, ((int)(resources.GetObject("cbShowPwd.IconPadding"))));
            this.cbShowPwd.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbShowPwd.Name = "cbShowPwd";
            this.cbShowPwd.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.cbShowPwd.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbShowPwd.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.cbShowPwd.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbShowPwd.Values.ExtraText = resources.GetString("cbShowPwd.Values.ExtraText");
            this.cbShowPwd.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("cbShowPwd.Values.ImageTransparentColor")));
            this.cbShowPwd.Values.Text = resources.GetString("cbShowPwd.Values.Text");
            this.cbShowPwd.CheckedChanged += new System.EventHandler(this.cbShowPwd_CheckedChanged);
            // 
            // lSelectProfile
            // 
            this.lSelectProfile.AccessibleDescription = null;
            this.lSelectProfile.AccessibleName = null;
            resources.ApplyResources(this.lSelectProfile, "lSelectProfile");
            this.lSelectProfile.BackgroundImage = null;
            this.ep.SetError(this.lSelectProfile, resources.GetString("lSelectProfile.Error"));
            this.lSelectProfile.Font = null;
            this.ep.SetIconAlignment(this.lSelectProfile, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSelectProfile.IconAlignment"))));
            this.ep.SetIconPadding(this.lSelectProfile, ((int)(resources.GetObject("lSelectProfile.IconPadding"))));
            this.lSelectProfile.Name = "lSelectProfile";
            this.lSelectProfile.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.lSelectProfile.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lSelectProfile.Values.ExtraText = resources.GetString("lSelectProfile.Values.ExtraText");
            this.lSelectProfile.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lSelectProfile.Values.ImageTransparentColor")));
            this.lSelectProfile.Values.Text = resources.GetString("lSelectProfile.Values.Text");
            // 
            // pbArrow
            // 
            this.pbArrow.AccessibleDescription = null;
            this.pbArrow.AccessibleName = null;
            resources.ApplyResources(this.pbArrow, "pbArrow");
            this.pbArrow.BackgroundImage = Fence.Properties.Resources.I_LEFT_ARROW;
            this.ep.SetError(this.pbArrow, resources.GetString("pbArrow.Error"));
            this.pbArrow.Font = null;
            this.ep.SetIconAlignment(this.pbArrow, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pbArrow.IconAlignment"))));
            this.ep.SetIconPadding(this.pbArrow, ((int)(resources.GetObject("pbArrow.IconPadding"))));
            this.pbArrow.ImageLocation = null;
            this.pbArrow.InitialImage = Fence.Properties.Resources.I_LEFT_ARROW;
            this.pbArrow.Name = "pbArrow";
            this.pbArrow.TabStop = false;
            // 
            // cbOldProfile
            // 
            this.cbOldProfile.AccessibleDescription = null;
            this.cbOldProfile.AccessibleName = null;
            resources.ApplyResources(this.cbOldProfile, "cbOldProfile");
            this.cbOldProfile.BackgroundImage = null;
            this.cbOldProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOldProfile.DropDownWidth = 224;
            this.ep.SetError(this.cbOldProfile, resources.GetString("cbOldProfile.Error"));
            this.cbOldProfile.Font = null;
            this.ep.SetIconAlignment(this.cbOldProfile, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbOldProfile.IconAlignment"))));
            this.ep.SetIconPadding(this.cbOldProfile, ((int)(resources.GetObject("cbOldProfile.IconPadding"))));
            this.cbOldProfile.Name = "cbOldProfile";
            this.cbOldProfile.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbOldProfile.StateCommon.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cbOldProfile.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbOldProfile.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbOldProfile.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // l15
            // 
            this.l15.AccessibleDescription = null;
            this.l15.AccessibleName = null;
            resources.ApplyResources(this.l15, "l15");
            this.l15.BackgroundImage = null;
            this.ep.SetError(this.l15, resources.GetString("l15.Error"));
            this.l15.Font = null;
            this.ep.SetIconAlignment(this.l15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l15.IconAlignment"))));
            this.ep.SetIconPadding(this.l15, ((int)(resources.GetObject("l15.IconPadding"))));
            this.l15.Name = "l15";
            this.l15.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.l15.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l15.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l15.Values.ExtraText = resources.GetString("l15.Values.ExtraText");
            this.l15.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l15.Values.ImageTransparentColor")));
            this.l15.Values.Text = resources.GetString("l15.Values.Text");
            // 
            // rbOldUser
            // 
            this.rbOldUser.AccessibleDescription = null;
            this.rbOldUser.AccessibleName = null;
            resources.ApplyResources(this.rbOldUser, "rbOldUser");
            this.rbOldUser.BackgroundImage = null;
            this.ep.SetError(this.rbOldUser, resources.GetString("rbOldUser.Error"));
            this.rbOldUser.Font = null;
            this.ep.SetIconAlignment(this.rbOldUser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbOldUser.IconAlignment"))));
            this.ep.SetIconPadding(this.rbOldUser, ((int)(resources.GetObject("rbOldUser.IconPadding"))));
            this.rbOldUser.Name = "rbOldUser";
            this.rbOldUser.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.rbOldUser.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbOldUser.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbOldUser.Values.ExtraText = resources.GetString("rbOldUser.Values.ExtraText");
            this.rbOldUser.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbOldUser.Values.ImageTransparentColor")));
            this.rbOldUser.Values.Text = resources.GetString("rbOldUser.Values.Text");
            this.rbOldUser.CheckedChanged += new System.EventHandler(this.rbUser_CheckedChanged);
            // 
            // rbNewUser
            // 
            this.rbNewUser.AccessibleDescription = null;
            this.rbNewUser.AccessibleName = null;
            resources.ApplyResources(this.rbNewUser, "rbNewUser");
            this.rbNewUser.BackgroundImage = null;
            this.rbNewUser.Checked = true;
            this.ep.SetError(this.rbNewUser, resources.GetString("rbNewUser.Error"));
            this.rbNewUser.Font = null;
            this.ep.SetIconAlignment(this.rbNewUser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbNewUser.IconAlignment"))));
            this.ep.SetIconPadding(this.rbNewUser, ((int)(resources.GetObject("rbNewUser.IconPadding"))));
            this.rbNewUser.Name = "rbNewUser";
            this.rbNewUser.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.rbNewUser.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbNewUser.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbNewUser.Values.ExtraText = resources.GetString("rbNewUser.Values.ExtraText");
            this.rbNewUser.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbNewUser.Values.ImageTransparentColor")));
            this.rbNewUser.Values.Text = resources.GetString("rbNewUser.Values.Text");
            this.rbNewUser.CheckedChanged += new System.EventHandler(this.rbUser_CheckedChanged);
            // 
            // bCancel
            // 
            this.bCancel.AccessibleDescription = null;
            this.bCancel.AccessibleName = null;
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.BackgroundImage = null;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ep.SetError(this.bCancel, resources.GetString("bCancel.Error"));
            this.bCancel.Font = null;
            this.ep.SetIconAlignment(this.bCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bCancel.IconAlignment"))));
            this.ep.SetIconPadding(this.bCancel, ((int)(resources.GetObject("bCancel.IconPadding"))));
            this.bCancel.Name = "bCancel";
            this.bCancel.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bCancel.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.bCancel.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bCancel.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bCancel.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bCancel.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bCancel.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bCancel.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bCancel.Values.ExtraText = resources.GetString("bCancel.Values.ExtraText");
            this.bCancel.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bCancel.Values.ImageTransparentColor")));
            this.bCancel.Values.Text = resources.GetString("bCancel.Values.Text");
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bRegister
            // 
            this.bRegister.AccessibleDescription = null;
            this.bRegister.AccessibleName = null;
            resources.ApplyResources(this.bRegister, "bRegister");
            this.bRegister.BackgroundImage = null;
            this.ep.SetError(this.bRegister, resources.GetString("bRegister.Error"));
            this.bRegister.Font = null;
            this.ep.SetIconAlignment(this.bRegister, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bRegister.IconAlignment"))));
            this.ep.SetIconPadding(this.bRegister, ((int)(resources.GetObject("bRegister.IconPadding"))));
            this.bRegister.Name = "bRegister";
            this.bRegister.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bRegister.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bRegister.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bRegister.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bRegister.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bRegister.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bRegister.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.bRegister.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bRegister.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bRegister.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bRegister.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bRegister.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bRegister.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bRegister.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bRegister.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bRegister.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bRegister.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bRegister.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bRegister.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bRegister.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bRegister.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bRegister.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bRegister.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bRegister.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Square;
            this.bRegister.Values.ExtraText = resources.GetString("bRegister.Values.ExtraText");
            this.bRegister.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bRegister.Values.ImageTransparentColor")));
            this.bRegister.Values.Text = resources.GetString("bRegister.Values.Text");
            this.bRegister.Click += new System.EventHandler(this.bRegister_Click);
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            resources.ApplyResources(this.ep, "ep");
            // 
            // pLogo
            // 
            this.pLogo.AccessibleDescription = null;
            this.pLogo.AccessibleName = null;
            resources.ApplyResources(this.pLogo, "pLogo");
            this.pLogo.BackgroundImage = null;
            this.ep.SetError(this.pLogo, resources.GetString("pLogo.Error"));
            this.pLogo.Font = null;
            this.ep.SetIconAlignment(this.pLogo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pLogo.IconAlignment"))));
            this.ep.SetIconPadding(this.pLogo, ((int)(resources.GetObject("pLogo.IconPadding"))));
            this.pLogo.Name = "pLogo";
            this.pLogo.StateCommon.Image = Fence.Properties.Resources.I_FORM_LOGO;
            // 
            // Register
            // 
            this.AcceptButton = this.bRegister;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.bCancel;
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.pLogo);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "Register";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Register_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Register_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            this.pNewUser.ResumeLayout(false);
            this.pNewUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDefaultProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb2)).EndInit();
            this.pOldUser.ResumeLayout(false);
            this.pOldUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOldProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
