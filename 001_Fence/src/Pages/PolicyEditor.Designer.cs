namespace Fence.Pages
{
    partial class PolicyEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolicyEditor));
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.bRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.bLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.tbName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bOk = new Fence.Controls.FenceButton();
            this.bCancel = new Fence.Controls.FenceButton();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // kryptonBorderEdge1
            // 
            resources.ApplyResources(this.kryptonBorderEdge1, "kryptonBorderEdge1");
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.Gray;
            // 
            // kryptonBorderEdge2
            // 
            resources.ApplyResources(this.kryptonBorderEdge2, "kryptonBorderEdge2");
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.Gray;
            // 
            // bRight
            // 
            resources.ApplyResources(this.bRight, "bRight");
            this.bRight.Name = "bRight";
            this.bRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bRight.StateCommon.Color1 = System.Drawing.Color.Gray;
            // 
            // bLeft
            // 
            resources.ApplyResources(this.bLeft, "bLeft");
            this.bLeft.Name = "bLeft";
            this.bLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            this.tbName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tbName.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tbName.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tbName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbName.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l1.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            this.l1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.bOk.Name = "bOk";
            this.bOk.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bOk.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOk.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bOk.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bOk.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOk.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bOk.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.bOk.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bOk.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bOk.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bOk.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bOk.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bOk.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bOk.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bOk.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bOk.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bOk.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bOk.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bOk.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bOk.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bOk.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bOk.Values.ExtraText = resources.GetString("bOk.Values.ExtraText");
            this.bOk.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bOk.Values.ImageTransparentColor")));
            this.bOk.Values.Text = resources.GetString("bOk.Values.Text");
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bCancel.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bCancel.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideFocus.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bCancel.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.bCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bCancel.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bCancel.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bCancel.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bCancel.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bCancel.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bCancel.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bCancel.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bCancel.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateTracking.Back.Color2 = System.Drawing.Color.LightSkyBlue;
            this.bCancel.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding4;
            this.bCancel.Values.ExtraText = resources.GetString("bCancel.Values.ExtraText");
            this.bCancel.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bCancel.Values.ImageTransparentColor")));
            this.bCancel.Values.Text = resources.GetString("bCancel.Values.Text");
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // PolicyEditor
            // 
            this.AcceptButton = this.bOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.bCancel;
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.bLeft);
            this.Controls.Add(this.bRight);
            this.Controls.Add(this.kryptonBorderEdge2);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PolicyEditor";
            this.ShowInTaskbar = false;
            this.VisibleChanged += new System.EventHandler(this.PolicyName_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge bRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge bLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private Fence.Controls.FenceButton bOk;
        private Fence.Controls.FenceButton bCancel;
    }
}
