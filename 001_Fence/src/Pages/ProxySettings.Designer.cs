namespace Fence.Pages
{
    partial class ProxySettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProxySettings));
            this.bApply = new Fence.Controls.FenceButton();
            this.bCancel = new Fence.Controls.FenceButton();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbAnother = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.tbHttpAddress = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbHttpsAddress = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbHttpPort = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbHttpsPort = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // bApply
            // 
            resources.ApplyResources(this.bApply, "bApply");
            this.ep.SetError(this.bApply, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.bApply, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bApply.IconAlignment"))));
            this.ep.SetIconPadding(this.bApply, ((int)(resources.GetObject("bApply.IconPadding"))));
            this.bApply.Name = "bApply";
            this.bApply.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bApply.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bApply.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bApply.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bApply.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bApply.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bApply.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.bApply.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bApply.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bApply.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bApply.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bApply.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bApply.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bApply.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bApply.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bApply.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bApply.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bApply.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bApply.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bApply.Values.ExtraText = resources.GetString("bApply.Values.ExtraText");
            this.bApply.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bApply.Values.ImageTransparentColor")));
            this.bApply.Values.Text = resources.GetString("bApply.Values.Text");
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ep.SetError(this.bCancel, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.bCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bCancel.IconAlignment"))));
            this.ep.SetIconPadding(this.bCancel, ((int)(resources.GetObject("bCancel.IconPadding"))));
            this.bCancel.Name = "bCancel";
            this.bCancel.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bCancel.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.bCancel.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bCancel.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bCancel.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bCancel.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bCancel.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bCancel.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
            this.bCancel.Values.ExtraText = resources.GetString("bCancel.Values.ExtraText");
            this.bCancel.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bCancel.Values.ImageTransparentColor")));
            this.bCancel.Values.Text = resources.GetString("bCancel.Values.Text");
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.ep.SetError(this.l1, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l1.IconAlignment"))));
            this.ep.SetIconPadding(this.l1, ((int)(resources.GetObject("l1.IconPadding"))));
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            this.l1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // l2
            // 
            resources.ApplyResources(this.l2, "l2");
            this.ep.SetError(this.l2, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l2.IconAlignment"))));
            this.ep.SetIconPadding(this.l2, ((int)(resources.GetObject("l2.IconPadding"))));
            this.l2.Name = "l2";
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.l2.Values.ExtraText = resources.GetString("l2.Values.ExtraText");
            this.l2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l2.Values.ImageTransparentColor")));
            this.l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // l3
            // 
            resources.ApplyResources(this.l3, "l3");
            this.ep.SetError(this.l3, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l3.IconAlignment"))));
            this.ep.SetIconPadding(this.l3, ((int)(resources.GetObject("l3.IconPadding"))));
            this.l3.Name = "l3";
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.l3.Values.ExtraText = resources.GetString("l3.Values.ExtraText");
            this.l3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l3.Values.ImageTransparentColor")));
            this.l3.Values.Text = resources.GetString("l3.Values.Text");
            // 
            // l4
            // 
            resources.ApplyResources(this.l4, "l4");
            this.ep.SetError(this.l4, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.l4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l4.IconAlignment"))));
            this.ep.SetIconPadding(this.l4, ((int)(resources.GetObject("l4.IconPadding"))));
            this.l4.Name = "l4";
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.l4.Values.ExtraText = resources.GetString("l4.Values.ExtraText");
            this.l4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l4.Values.ImageTransparentColor")));
            this.l4.Values.Text = resources.GetString("l4.Values.Text");
            // 
            // cbAnother
            // 
            resources.ApplyResources(this.cbAnother, "cbAnother");
            this.ep.SetError(this.cbAnother, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.cbAnother, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbAnother.IconAlignment"))));
            this.ep.SetIconPadding(this.cbAnother, ((int)(resources.GetObject("cbAnother.IconPadding"))));
            this.cbAnother.Name = "cbAnother";
            this.cbAnother.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.cbAnother.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.cbAnother.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbAnother.Values.ExtraText = resources.GetString("cbAnother.Values.ExtraText");
            this.cbAnother.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("cbAnother.Values.ImageTransparentColor")));
            this.cbAnother.Values.Text = resources.GetString("cbAnother.Values.Text");
            this.cbAnother.CheckedChanged += new System.EventHandler(this.cbAnother_CheckedChanged);
            // 
            // tbHttpAddress
            // 
            resources.ApplyResources(this.tbHttpAddress, "tbHttpAddress");
            this.ep.SetError(this.tbHttpAddress, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tbHttpAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHttpAddress.IconAlignment"))));
            this.ep.SetIconPadding(this.tbHttpAddress, ((int)(resources.GetObject("tbHttpAddress.IconPadding"))));
            this.tbHttpAddress.Name = "tbHttpAddress";
            this.tbHttpAddress.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tbHttpAddress.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tbHttpAddress.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tbHttpAddress.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHttpAddress.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbHttpAddress.StateDisabled.Border.Color1 = System.Drawing.Color.Gray;
            this.tbHttpAddress.StateDisabled.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.tbHttpAddress.StateDisabled.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            // 
            // tbHttpsAddress
            // 
            resources.ApplyResources(this.tbHttpsAddress, "tbHttpsAddress");
            this.ep.SetError(this.tbHttpsAddress, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tbHttpsAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHttpsAddress.IconAlignment"))));
            this.ep.SetIconPadding(this.tbHttpsAddress, ((int)(resources.GetObject("tbHttpsAddress.IconPadding"))));
            this.tbHttpsAddress.Name = "tbHttpsAddress";
            this.tbHttpsAddress.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tbHttpsAddress.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tbHttpsAddress.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tbHttpsAddress.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHttpsAddress.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbHttpsAddress.StateDisabled.Border.Color1 = System.Drawing.Color.Gray;
            this.tbHttpsAddress.StateDisabled.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.tbHttpsAddress.StateDisabled.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            // 
            // tbHttpPort
            // 
            resources.ApplyResources(this.tbHttpPort, "tbHttpPort");
            this.ep.SetError(this.tbHttpPort, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tbHttpPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHttpPort.IconAlignment"))));
            this.ep.SetIconPadding(this.tbHttpPort, ((int)(resources.GetObject("tbHttpPort.IconPadding"))));
            this.tbHttpPort.Name = "tbHttpPort";
            this.tbHttpPort.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tbHttpPort.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tbHttpPort.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tbHttpPort.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHttpPort.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbHttpPort.StateDisabled.Border.Color1 = System.Drawing.Color.Gray;
            this.tbHttpPort.StateDisabled.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.tbHttpPort.StateDisabled.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHttpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHttpPort_KeyPress);
            // 
            // tbHttpsPort
            // 
            resources.ApplyResources(this.tbHttpsPort, "tbHttpsPort");
            this.ep.SetError(this.tbHttpsPort, Fence.Properties.Resources.S100203);
            this.ep.SetIconAlignment(this.tbHttpsPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHttpsPort.IconAlignment"))));
            this.ep.SetIconPadding(this.tbHttpsPort, ((int)(resources.GetObject("tbHttpsPort.IconPadding"))));
            this.tbHttpsPort.Name = "tbHttpsPort";
            this.tbHttpsPort.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tbHttpsPort.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tbHttpsPort.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tbHttpsPort.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHttpsPort.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbHttpsPort.StateDisabled.Border.Color1 = System.Drawing.Color.Gray;
            this.tbHttpsPort.StateDisabled.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.tbHttpsPort.StateDisabled.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHttpsPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHttpsPort_KeyPress);
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            resources.ApplyResources(this.ep, "ep");
            // 
            // ProxySettings
            // 
            this.AcceptButton = this.bApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.Controls.Add(this.tbHttpsPort);
            this.Controls.Add(this.tbHttpPort);
            this.Controls.Add(this.tbHttpsAddress);
            this.Controls.Add(this.tbHttpAddress);
            this.Controls.Add(this.cbAnother);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bApply);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProxySettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ProxySettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Fence.Controls.FenceButton bApply;
        private Fence.Controls.FenceButton bCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbAnother;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbHttpAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbHttpsAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbHttpPort;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbHttpsPort;
        private System.Windows.Forms.ErrorProvider ep;
    }
}
