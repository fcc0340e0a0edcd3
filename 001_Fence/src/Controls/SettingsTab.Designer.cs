namespace Fence.Controls
{
    partial class SettingsTab
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsTab));
            this.epUrl = new System.Windows.Forms.ErrorProvider(this.components);
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbDefaultBlockPage = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCustomBlockPage = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbDenyBanner = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lEditPolicy = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lDeletePolicy = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lMakeDefault = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lDefaultProfile = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lSynchronizePolicies = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.linkProxySettings = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lChangePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.cbLanguage = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.pContent = new System.Windows.Forms.Panel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tText = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbBlockPageUrl = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsGroupPolicyChanged = new FenceSwitch();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsFilterOff = new FenceSwitch();
            this.label22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsProfileSettings = new FenceSwitch();
            this.fsChangeProfile = new FenceSwitch();
            this.fsPassword = new FenceSwitch();
            this.cbStandbyMode = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.dtpOffTime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uControl = new ControlPanel();
            this.fsScreenshots = new FenceSwitch();
            this.fsAlarm = new FenceSwitch();
            this.fsVoting = new FenceSwitch();
            this.fsProcessingURL = new FenceSwitch();
            this.fsDenyAdvertising = new FenceSwitch();
            this.fsProxySettings = new FenceSwitch();
            this.fsSafeSearch = new FenceSwitch();
            this.policySelector = new PolicySelector();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).BeginInit();
            this.pContent.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStandbyMode)).BeginInit();
            this.SuspendLayout();
            // 
            // epUrl
            // 
            this.epUrl.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.epUrl.ContainerControl = this;
            // 
            // l0
            // 
            resources.ApplyResources(this.l0, "l0");
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.l0.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.l0.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.l0.Values.Text = resources.GetString("l0.Values.Text");
            // 
            // rbDefaultBlockPage
            // 
            resources.ApplyResources(this.rbDefaultBlockPage, "rbDefaultBlockPage");
            this.rbDefaultBlockPage.Name = "rbDefaultBlockPage";
            this.rbDefaultBlockPage.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.rbDefaultBlockPage.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbDefaultBlockPage.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.rbDefaultBlockPage.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.rbDefaultBlockPage.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.rbDefaultBlockPage.Values.Text = resources.GetString("rbDefaultBlockPage.Values.Text");
            // 
            // rbCustomBlockPage
            // 
            resources.ApplyResources(this.rbCustomBlockPage, "rbCustomBlockPage");
            this.rbCustomBlockPage.Name = "rbCustomBlockPage";
            this.rbCustomBlockPage.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.rbCustomBlockPage.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbCustomBlockPage.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.rbCustomBlockPage.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.rbCustomBlockPage.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.rbCustomBlockPage.Values.Text = resources.GetString("rbCustomBlockPage.Values.Text");
            this.rbCustomBlockPage.CheckedChanged += new System.EventHandler(this.rbCustomBlockPage_CheckedChanged);
            // 
            // l2
            // 
            resources.ApplyResources(this.l2, "l2");
            this.l2.Name = "l2";
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.l2.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.l2.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F);
            this.kryptonLabel1.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel1.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel1.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel1.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel1.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // cbDenyBanner
            // 
            resources.ApplyResources(this.cbDenyBanner, "cbDenyBanner");
            this.cbDenyBanner.Name = "cbDenyBanner";
            this.cbDenyBanner.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.cbDenyBanner.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbDenyBanner.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.cbDenyBanner.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cbDenyBanner.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.cbDenyBanner.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.cbDenyBanner.Values.Text = resources.GetString("cbDenyBanner.Values.Text");
            this.cbDenyBanner.CheckedChanged += new System.EventHandler(this.cbDenyBanner_CheckedChanged);
            // 
            // lEditPolicy
            // 
            resources.ApplyResources(this.lEditPolicy, "lEditPolicy");
            this.lEditPolicy.Name = "lEditPolicy";
            this.lEditPolicy.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lEditPolicy.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lEditPolicy.OverrideNotVisited.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lEditPolicy.OverrideNotVisited.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lEditPolicy.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lEditPolicy.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lEditPolicy.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lEditPolicy.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lEditPolicy.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lEditPolicy.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.lEditPolicy.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lEditPolicy.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lEditPolicy.Values.Text = resources.GetString("lEditPolicy.Values.Text");
            this.lEditPolicy.LinkClicked += new System.EventHandler(this.lEditPolicy_LinkClicked);
            // 
            // lDeletePolicy
            // 
            resources.ApplyResources(this.lDeletePolicy, "lDeletePolicy");
            this.lDeletePolicy.Name = "lDeletePolicy";
            this.lDeletePolicy.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lDeletePolicy.OverrideNotVisited.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.lDeletePolicy.OverrideNotVisited.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lDeletePolicy.OverrideNotVisited.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lDeletePolicy.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lDeletePolicy.StateCommon.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.lDeletePolicy.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lDeletePolicy.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lDeletePolicy.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lDeletePolicy.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.lDeletePolicy.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lDeletePolicy.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lDeletePolicy.Values.Text = resources.GetString("lDeletePolicy.Values.Text");
            this.lDeletePolicy.LinkClicked += new System.EventHandler(this.lDeletePolicy_LinkClicked);
            // 
            // lMakeDefault
            // 
            resources.ApplyResources(this.lMakeDefault, "lMakeDefault");
            this.lMakeDefault.Name = "lMakeDefault";
            this.lMakeDefault.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lMakeDefault.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lMakeDefault.OverrideNotVisited.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lMakeDefault.OverrideNotVisited.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lMakeDefault.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lMakeDefault.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lMakeDefault.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lMakeDefault.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lMakeDefault.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lMakeDefault.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.lMakeDefault.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lMakeDefault.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lMakeDefault.Values.Text = resources.GetString("lMakeDefault.Values.Text");
            this.lMakeDefault.LinkClicked += new System.EventHandler(this.lMakeDefault_LinkClicked);
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l1.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.l1.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l1.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.l1.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l1.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.l1.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // lDefaultProfile
            // 
            resources.ApplyResources(this.lDefaultProfile, "lDefaultProfile");
            this.lDefaultProfile.Name = "lDefaultProfile";
            this.lDefaultProfile.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.lDefaultProfile.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lDefaultProfile.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lDefaultProfile.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lDefaultProfile.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lDefaultProfile.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.lDefaultProfile.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lDefaultProfile.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lDefaultProfile.Values.Text = resources.GetString("lDefaultProfile.Values.Text");
            // 
            // lSynchronizePolicies
            // 
            resources.ApplyResources(this.lSynchronizePolicies, "lSynchronizePolicies");
            this.lSynchronizePolicies.Name = "lSynchronizePolicies";
            this.lSynchronizePolicies.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lSynchronizePolicies.OverrideNotVisited.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.lSynchronizePolicies.OverrideNotVisited.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lSynchronizePolicies.OverrideNotVisited.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lSynchronizePolicies.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lSynchronizePolicies.StateCommon.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.lSynchronizePolicies.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lSynchronizePolicies.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lSynchronizePolicies.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lSynchronizePolicies.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.lSynchronizePolicies.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.lSynchronizePolicies.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.lSynchronizePolicies.Values.Text = resources.GetString("lSynchronizePolicies.Values.Text");
            this.lSynchronizePolicies.LinkClicked += new System.EventHandler(this.lSynchronizePolicies_LinkClicked);
            // 
            // linkProxySettings
            // 
            resources.ApplyResources(this.linkProxySettings, "linkProxySettings");
            this.linkProxySettings.Name = "linkProxySettings";
            this.linkProxySettings.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.linkProxySettings.OverrideNotVisited.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.linkProxySettings.OverrideNotVisited.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.linkProxySettings.OverrideNotVisited.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.linkProxySettings.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.linkProxySettings.StateCommon.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.linkProxySettings.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.linkProxySettings.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.linkProxySettings.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.linkProxySettings.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.linkProxySettings.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.linkProxySettings.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.linkProxySettings.Values.Text = resources.GetString("linkProxySettings.Values.Text");
            this.linkProxySettings.LinkClicked += new System.EventHandler(this.bProxySettings_Click);
            // 
            // lChangePassword
            // 
            resources.ApplyResources(this.lChangePassword, "lChangePassword");
            this.lChangePassword.Name = "lChangePassword";
            this.lChangePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lChangePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.lChangePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.lChangePassword.Values.Text = resources.GetString("lChangePassword.Values.Text");
            this.lChangePassword.LinkClicked += new System.EventHandler(this.lChangePassword_LinkClicked);
            // 
            // cbLanguage
            // 
            this.cbLanguage.DisplayMember = "Name";
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.DropDownWidth = 121;
            resources.ApplyResources(this.cbLanguage, "cbLanguage");
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbLanguage.StateActive.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbLanguage.StateCommon.ComboBox.Content.Color1 = System.Drawing.Color.FromArgb(146, 181, 48);
            this.cbLanguage.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbLanguage.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbLanguage.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbLanguage.StateCommon.Item.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.cbLanguage.StateCommon.Item.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.cbLanguage.StateNormal.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbLanguage.StateNormal.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbLanguage.StateNormal.Item.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.cbLanguage.StateNormal.Item.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.cbLanguage.StateTracking.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbLanguage.StateTracking.Item.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.cbLanguage.StateTracking.Item.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.cbLanguage.ValueMember = "Id";
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.kryptonLabel4);
            this.pContent.Controls.Add(this.kryptonLabel5);
            this.pContent.Controls.Add(this.kryptonLabel6);
            this.pContent.Controls.Add(this.kryptonLabel7);
            this.pContent.Controls.Add(this.kryptonLabel3);
            this.pContent.Controls.Add(this.kryptonLabel2);
            this.pContent.Controls.Add(this.tabControl1);
            this.pContent.Controls.Add(this.cbStandbyMode);
            this.pContent.Controls.Add(this.dtpOffTime);
            this.pContent.Controls.Add(this.label3);
            this.pContent.Controls.Add(this.label12);
            this.pContent.Controls.Add(this.label10);
            this.pContent.Controls.Add(this.label6);
            this.pContent.Controls.Add(this.label2);
            this.pContent.Controls.Add(this.label1);
            this.pContent.Controls.Add(this.cbLanguage);
            this.pContent.Controls.Add(this.uControl);
            this.pContent.Controls.Add(this.fsScreenshots);
            this.pContent.Controls.Add(this.fsAlarm);
            this.pContent.Controls.Add(this.fsVoting);
            this.pContent.Controls.Add(this.fsProcessingURL);
            this.pContent.Controls.Add(this.fsDenyAdvertising);
            this.pContent.Controls.Add(this.fsProxySettings);
            this.pContent.Controls.Add(this.fsSafeSearch);
            this.pContent.Controls.Add(this.linkProxySettings);
            this.pContent.Controls.Add(this.lChangePassword);
            this.pContent.Controls.Add(this.lSynchronizePolicies);
            this.pContent.Controls.Add(this.lDefaultProfile);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.lMakeDefault);
            this.pContent.Controls.Add(this.lDeletePolicy);
            this.pContent.Controls.Add(this.lEditPolicy);
            this.pContent.Controls.Add(this.policySelector);
            this.pContent.Controls.Add(this.cbDenyBanner);
            this.pContent.Controls.Add(this.kryptonLabel1);
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Name = "pContent";
            // 
            // kryptonLabel4
            // 
            resources.ApplyResources(this.kryptonLabel4, "kryptonLabel4");
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.kryptonLabel4.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel4.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel4.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel4.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel4.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel4.Values.Text = resources.GetString("kryptonLabel4.Values.Text");
            // 
            // kryptonLabel5
            // 
            resources.ApplyResources(this.kryptonLabel5, "kryptonLabel5");
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.kryptonLabel5.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel5.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel5.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel5.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel5.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel5.Values.Text = resources.GetString("kryptonLabel5.Values.Text");
            // 
            // kryptonLabel6
            // 
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.kryptonLabel6.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel6.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel6.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel6.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel6.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // kryptonLabel7
            // 
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.kryptonLabel7.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel7.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel7.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel7.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel7.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.kryptonLabel3.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel3.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel3.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel3.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel3.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.kryptonLabel2.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel2.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel2.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel2.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel2.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.toolTip1.SetToolTip(this.kryptonLabel2, resources.GetString("kryptonLabel2.ToolTip"));
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.rbDefaultBlockPage);
            this.tabPage1.Controls.Add(this.l0);
            this.tabPage1.Controls.Add(this.tText);
            this.tabPage1.Controls.Add(this.rbCustomBlockPage);
            this.tabPage1.Controls.Add(this.tbBlockPageUrl);
            this.tabPage1.Controls.Add(this.l2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // tText
            // 
            resources.ApplyResources(this.tText, "tText");
            this.tText.Name = "tText";
            this.tText.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tText.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tText.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tText.StateCommon.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.tText.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tText.TextChanged += new System.EventHandler(this.tText_TextChanged);
            // 
            // tbBlockPageUrl
            // 
            resources.ApplyResources(this.tbBlockPageUrl, "tbBlockPageUrl");
            this.tbBlockPageUrl.Name = "tbBlockPageUrl";
            this.tbBlockPageUrl.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tbBlockPageUrl.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tbBlockPageUrl.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tbBlockPageUrl.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbBlockPageUrl.StateCommon.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.tbBlockPageUrl.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBlockPageUrl.TextChanged += new System.EventHandler(this.tbBlockPageUrl_TextChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.kryptonLabel12);
            this.tabPage2.Controls.Add(this.fsGroupPolicyChanged);
            this.tabPage2.Controls.Add(this.kryptonLabel9);
            this.tabPage2.Controls.Add(this.kryptonLabel10);
            this.tabPage2.Controls.Add(this.kryptonLabel11);
            this.tabPage2.Controls.Add(this.kryptonLabel8);
            this.tabPage2.Controls.Add(this.fsFilterOff);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.fsProfileSettings);
            this.tabPage2.Controls.Add(this.fsChangeProfile);
            this.tabPage2.Controls.Add(this.fsPassword);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // kryptonLabel12
            // 
            resources.ApplyResources(this.kryptonLabel12, "kryptonLabel12");
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.kryptonLabel12.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel12.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel12.Values.Text = resources.GetString("kryptonLabel12.Values.Text");
            // 
            // fsGroupPolicyChanged
            // 
            resources.ApplyResources(this.fsGroupPolicyChanged, "fsGroupPolicyChanged");
            this.fsGroupPolicyChanged.BackColor = System.Drawing.Color.White;
            this.fsGroupPolicyChanged.ButtonOffText = "Выкл.";
            this.fsGroupPolicyChanged.ButtonOnText = "Вкл.";
            this.fsGroupPolicyChanged.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsGroupPolicyChanged.ButtonsWidth = 55;
            this.fsGroupPolicyChanged.Name = "fsGroupPolicyChanged";
            this.fsGroupPolicyChanged.State = Fence.Engine.Entities.SwitchState.On;
            this.fsGroupPolicyChanged.CheckedChanged += new CheckedChangedEventHandler(this.fsGroupPolicyChanged_CheckedChanged);
            // 
            // kryptonLabel9
            // 
            resources.ApplyResources(this.kryptonLabel9, "kryptonLabel9");
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel9.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.kryptonLabel9.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel9.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel9.Values.Text = resources.GetString("kryptonLabel9.Values.Text");
            // 
            // kryptonLabel10
            // 
            resources.ApplyResources(this.kryptonLabel10, "kryptonLabel10");
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel10.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.kryptonLabel10.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel10.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel10.Values.Text = resources.GetString("kryptonLabel10.Values.Text");
            // 
            // kryptonLabel11
            // 
            resources.ApplyResources(this.kryptonLabel11, "kryptonLabel11");
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel11.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.kryptonLabel11.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel11.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel11.Values.Text = resources.GetString("kryptonLabel11.Values.Text");
            // 
            // kryptonLabel8
            // 
            resources.ApplyResources(this.kryptonLabel8, "kryptonLabel8");
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel8.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.kryptonLabel8.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.kryptonLabel8.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.kryptonLabel8.Values.Text = resources.GetString("kryptonLabel8.Values.Text");
            // 
            // fsFilterOff
            // 
            resources.ApplyResources(this.fsFilterOff, "fsFilterOff");
            this.fsFilterOff.BackColor = System.Drawing.Color.White;
            this.fsFilterOff.ButtonOffText = "Выкл.";
            this.fsFilterOff.ButtonOnText = "Вкл.";
            this.fsFilterOff.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsFilterOff.ButtonsWidth = 55;
            this.fsFilterOff.Name = "fsFilterOff";
            this.fsFilterOff.State = Fence.Engine.Entities.SwitchState.On;
            this.fsFilterOff.CheckedChanged += new CheckedChangedEventHandler(this.fsFilterOff_CheckedChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.label22.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.label22.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.label22.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.label22.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.label22.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.label22.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.label22.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.label22.Values.Text = resources.GetString("label22.Values.Text");
            // 
            // fsProfileSettings
            // 
            resources.ApplyResources(this.fsProfileSettings, "fsProfileSettings");
            this.fsProfileSettings.BackColor = System.Drawing.Color.White;
            this.fsProfileSettings.ButtonOffText = "Выкл.";
            this.fsProfileSettings.ButtonOnText = "Вкл.";
            this.fsProfileSettings.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsProfileSettings.ButtonsWidth = 55;
            this.fsProfileSettings.Name = "fsProfileSettings";
            this.fsProfileSettings.State = Fence.Engine.Entities.SwitchState.On;
            this.fsProfileSettings.CheckedChanged += new CheckedChangedEventHandler(this.fsProfileSettings_CheckedChanged);
            // 
            // fsChangeProfile
            // 
            resources.ApplyResources(this.fsChangeProfile, "fsChangeProfile");
            this.fsChangeProfile.BackColor = System.Drawing.Color.White;
            this.fsChangeProfile.ButtonOffText = "Выкл.";
            this.fsChangeProfile.ButtonOnText = "Вкл.";
            this.fsChangeProfile.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsChangeProfile.ButtonsWidth = 55;
            this.fsChangeProfile.Name = "fsChangeProfile";
            this.fsChangeProfile.State = Fence.Engine.Entities.SwitchState.On;
            this.fsChangeProfile.CheckedChanged += new CheckedChangedEventHandler(this.fsChangeProfile_CheckedChanged);
            // 
            // fsPassword
            // 
            resources.ApplyResources(this.fsPassword, "fsPassword");
            this.fsPassword.BackColor = System.Drawing.Color.White;
            this.fsPassword.ButtonOffText = "Выкл.";
            this.fsPassword.ButtonOnText = "Вкл.";
            this.fsPassword.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsPassword.ButtonsWidth = 55;
            this.fsPassword.Name = "fsPassword";
            this.fsPassword.State = Fence.Engine.Entities.SwitchState.On;
            this.fsPassword.CheckedChanged += new CheckedChangedEventHandler(this.fsPassword_CheckedChanged);
            // 
            // cbStandbyMode
            // 
            this.cbStandbyMode.DisplayMember = "Name";
            this.cbStandbyMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStandbyMode.DropDownWidth = 121;
            resources.ApplyResources(this.cbStandbyMode, "cbStandbyMode");
            this.cbStandbyMode.Name = "cbStandbyMode";
            this.cbStandbyMode.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbStandbyMode.StateActive.ComboBox.Content.Color1 = System.Drawing.Color.YellowGreen;
            this.cbStandbyMode.StateActive.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbStandbyMode.StateCommon.ComboBox.Content.Color1 = System.Drawing.Color.FromArgb(146, 181, 48);
            this.cbStandbyMode.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbStandbyMode.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbStandbyMode.StateCommon.Item.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.cbStandbyMode.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbStandbyMode.StateCommon.Item.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.cbStandbyMode.StateCommon.Item.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.cbStandbyMode.StateNormal.ComboBox.Content.Color1 = System.Drawing.Color.Green;
            this.cbStandbyMode.StateNormal.ComboBox.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbStandbyMode.StateNormal.Item.Content.ShortText.Color1 = System.Drawing.Color.Green;
            this.cbStandbyMode.StateNormal.Item.Content.ShortText.Color2 = System.Drawing.Color.Green;
            this.cbStandbyMode.StateNormal.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbStandbyMode.StateNormal.Item.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.cbStandbyMode.StateNormal.Item.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.cbStandbyMode.StateTracking.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbStandbyMode.StateTracking.Item.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.cbStandbyMode.StateTracking.Item.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbStandbyMode.StateTracking.Item.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.cbStandbyMode.StateTracking.Item.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.cbStandbyMode.ValueMember = "Id";
            this.cbStandbyMode.SelectedIndexChanged += new System.EventHandler(this.cbStandbyMode_SelectedIndexChanged);
            // 
            // dtpOffTime
            // 
            this.dtpOffTime.CalendarTodayDate = new System.DateTime(2017, 1, 28, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpOffTime, "dtpOffTime");
            this.dtpOffTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpOffTime.Name = "dtpOffTime";
            this.dtpOffTime.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.dtpOffTime.ShowUpDown = true;
            this.dtpOffTime.StateActive.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpOffTime.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpOffTime.StateNormal.Content.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtpOffTime.ValueChanged += new System.EventHandler(this.dtpOffTime_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.label3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.StateCommon.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.label3.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.label3.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.label3.StateDisabled.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.label3.StateDisabled.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.label3.Values.Text = resources.GetString("label3.Values.Text");
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Gray;
            this.label12.Name = "label12";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Name = "label10";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Name = "label2";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // uControl
            // 
            resources.ApplyResources(this.uControl, "uControl");
            this.uControl.BackColor = System.Drawing.Color.White;
            this.uControl.Name = "uControl";
            // 
            // fsScreenshots
            // 
            resources.ApplyResources(this.fsScreenshots, "fsScreenshots");
            this.fsScreenshots.BackColor = System.Drawing.Color.White;
            this.fsScreenshots.ButtonOffText = "Выкл.";
            this.fsScreenshots.ButtonOnText = "Вкл.";
            this.fsScreenshots.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsScreenshots.ButtonsWidth = 55;
            this.fsScreenshots.Name = "fsScreenshots";
            this.fsScreenshots.State = Fence.Engine.Entities.SwitchState.On;
            this.fsScreenshots.CheckedChanged += new CheckedChangedEventHandler(this.fsScreenshots_CheckedChanged);
            // 
            // fsAlarm
            // 
            resources.ApplyResources(this.fsAlarm, "fsAlarm");
            this.fsAlarm.BackColor = System.Drawing.Color.White;
            this.fsAlarm.ButtonOffText = "Выкл.";
            this.fsAlarm.ButtonOnText = "Вкл.";
            this.fsAlarm.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsAlarm.ButtonsWidth = 55;
            this.fsAlarm.Name = "fsAlarm";
            this.fsAlarm.State = Fence.Engine.Entities.SwitchState.On;
            this.fsAlarm.CheckedChanged += new CheckedChangedEventHandler(this.fsAlarm_CheckedChanged);
            // 
            // fsVoting
            // 
            resources.ApplyResources(this.fsVoting, "fsVoting");
            this.fsVoting.BackColor = System.Drawing.Color.White;
            this.fsVoting.ButtonOffText = "Выкл.";
            this.fsVoting.ButtonOnText = "Вкл.";
            this.fsVoting.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsVoting.ButtonsWidth = 55;
            this.fsVoting.Name = "fsVoting";
            this.fsVoting.State = Fence.Engine.Entities.SwitchState.On;
            this.fsVoting.CheckedChanged += new CheckedChangedEventHandler(this.fsVoting_CheckedChanged);
            // 
            // fsProcessingURL
            // 
            resources.ApplyResources(this.fsProcessingURL, "fsProcessingURL");
            this.fsProcessingURL.BackColor = System.Drawing.Color.White;
            this.fsProcessingURL.ButtonOffText = "Выкл.";
            this.fsProcessingURL.ButtonOnText = "Вкл.";
            this.fsProcessingURL.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsProcessingURL.ButtonsWidth = 55;
            this.fsProcessingURL.Name = "fsProcessingURL";
            this.fsProcessingURL.State = Fence.Engine.Entities.SwitchState.On;
            this.fsProcessingURL.CheckedChanged += new CheckedChangedEventHandler(this.fsProcessingURL_CheckedChanged);
            // 
            // fsDenyAdvertising
            // 
            resources.ApplyResources(this.fsDenyAdvertising, "fsDenyAdvertising");
            this.fsDenyAdvertising.BackColor = System.Drawing.Color.White;
            this.fsDenyAdvertising.ButtonOffText = "Выкл.";
            this.fsDenyAdvertising.ButtonOnText = "Вкл.";
            this.fsDenyAdvertising.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsDenyAdvertising.ButtonsWidth = 55;
            this.fsDenyAdvertising.Name = "fsDenyAdvertising";
            this.fsDenyAdvertising.State = Fence.Engine.Entities.SwitchState.On;
            this.fsDenyAdvertising.CheckedChanged += new CheckedChangedEventHandler(this.fsDenyAdvertising_CheckedChanged);
            // 
            // fsProxySettings
            // 
            resources.ApplyResources(this.fsProxySettings, "fsProxySettings");
            this.fsProxySettings.BackColor = System.Drawing.Color.White;
            this.fsProxySettings.ButtonOffText = "Выкл.";
            this.fsProxySettings.ButtonOnText = "Вкл.";
            this.fsProxySettings.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsProxySettings.ButtonsWidth = 55;
            this.fsProxySettings.Name = "fsProxySettings";
            this.fsProxySettings.State = Fence.Engine.Entities.SwitchState.On;
            this.fsProxySettings.CheckedChanged += new CheckedChangedEventHandler(this.fsProxySettings_CheckedChanged);
            // 
            // fsSafeSearch
            // 
            resources.ApplyResources(this.fsSafeSearch, "fsSafeSearch");
            this.fsSafeSearch.BackColor = System.Drawing.Color.White;
            this.fsSafeSearch.ButtonOffText = "Выкл.";
            this.fsSafeSearch.ButtonOnText = "Вкл.";
            this.fsSafeSearch.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsSafeSearch.ButtonsWidth = 55;
            this.fsSafeSearch.Name = "fsSafeSearch";
            this.fsSafeSearch.State = Fence.Engine.Entities.SwitchState.On;
            this.fsSafeSearch.CheckedChanged += new CheckedChangedEventHandler(this.fsSafeSearch_CheckedChanged);
            // 
            // policySelector
            // 
            resources.ApplyResources(this.policySelector, "policySelector");
            this.policySelector.BackColor = System.Drawing.Color.White;
            this.policySelector.Name = "policySelector";
            // 
            // SettingsTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pContent);
            this.Name = "SettingsTab";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.SettingsTab_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pbHelp_Click);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.SettingsTab_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.epUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStandbyMode)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ErrorProvider epUrl;
        private System.Windows.Forms.Panel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbLanguage;
        private ControlPanel uControl;
        private FenceSwitch fsVoting;
        private FenceSwitch fsProcessingURL;
        private FenceSwitch fsDenyAdvertising;
        private FenceSwitch fsProxySettings;
        private FenceSwitch fsSafeSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkProxySettings;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lChangePassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lSynchronizePolicies;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lDefaultProfile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lMakeDefault;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lDeletePolicy;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lEditPolicy;
        private PolicySelector policySelector;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDenyBanner;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbBlockPageUrl;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCustomBlockPage;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbDefaultBlockPage;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        private FenceSwitch fsAlarm;
        private FenceSwitch fsScreenshots;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dtpOffTime;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbStandbyMode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private FenceSwitch fsChangeProfile;
        private FenceSwitch fsProfileSettings;
        private FenceSwitch fsFilterOff;
        private FenceSwitch fsPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label22;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private FenceSwitch fsGroupPolicyChanged;
    }
}
