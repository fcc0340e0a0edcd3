namespace Fence.Controls
{
    partial class FenceSwitch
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenceSwitch));
            this.cs = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.cbOn = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.cbOff = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.be = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.cs)).BeginInit();
            this.SuspendLayout();
            // 
            // cs
            // 
            this.cs.CheckButtons.Add(this.cbOn);
            this.cs.CheckButtons.Add(this.cbOff);
            this.cs.CheckedButton = this.cbOn;
            this.cs.CheckedButtonChanged += new System.EventHandler(this.cs_CheckedButtonChanged);
            // 
            // cbOn
            // 
            resources.ApplyResources(this.cbOn, "cbOn");
            this.cbOn.Checked = true;
            this.cbOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbOn.Name = "cbOn";
            this.cbOn.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbOn.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbOn.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOn.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.cbOn.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOn.StateCheckedNormal.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOn.StateCheckedNormal.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOn.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbOn.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOn.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.cbOn.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOn.StateCheckedPressed.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOn.StateCheckedPressed.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOn.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbOn.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOn.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.cbOn.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOn.StateCheckedTracking.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOn.StateCheckedTracking.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOn.StateCommon.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.cbOn.StateCommon.Back.Color2 = System.Drawing.Color.WhiteSmoke;
            this.cbOn.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.cbOn.StateCommon.Border.Color1 = System.Drawing.Color.Silver;
            this.cbOn.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.cbOn.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.cbOn.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.cbOn.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Silver;
            this.cbOn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOn.StateNormal.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.cbOn.StateNormal.Back.Color2 = System.Drawing.Color.Gainsboro;
            this.cbOn.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOn.StateNormal.Border.Color1 = System.Drawing.Color.Silver;
            this.cbOn.StateNormal.Border.Color2 = System.Drawing.Color.Silver;
            this.cbOn.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.cbOn.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.DarkGray;
            this.cbOn.StateNormal.Content.ShortText.Color2 = System.Drawing.Color.DarkGray;
            this.cbOn.StateNormal.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOn.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbOn.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOn.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StatePressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.cbOn.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOn.StatePressed.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOn.StatePressed.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOn.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(205)))), ((int)(((byte)(51)))));
            this.cbOn.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOn.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(159)))), ((int)(((byte)(40)))));
            this.cbOn.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.cbOn.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOn.StateTracking.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOn.StateTracking.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOn.Values.ExtraText = resources.GetString("cbOn.Values.ExtraText");
            this.cbOn.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("cbOn.Values.ImageTransparentColor")));
            this.cbOn.Values.Text = resources.GetString("cbOn.Values.Text");
            // 
            // cbOff
            // 
            resources.ApplyResources(this.cbOff, "cbOff");
            this.cbOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbOff.Name = "cbOff";
            this.cbOff.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbOff.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(116)))), ((int)(((byte)(33)))));
            this.cbOff.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOff.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.cbOff.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOff.StateCheckedNormal.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOff.StateCheckedNormal.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOff.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(116)))), ((int)(((byte)(33)))));
            this.cbOff.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOff.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.cbOff.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOff.StateCheckedPressed.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOff.StateCheckedPressed.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOff.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(116)))), ((int)(((byte)(33)))));
            this.cbOff.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOff.StateCheckedTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.cbOff.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOff.StateCheckedTracking.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOff.StateCheckedTracking.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOff.StateCommon.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.cbOff.StateCommon.Back.Color2 = System.Drawing.Color.WhiteSmoke;
            this.cbOff.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.cbOff.StateCommon.Border.Color1 = System.Drawing.Color.Silver;
            this.cbOff.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.cbOff.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.cbOff.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.cbOff.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Silver;
            this.cbOff.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOff.StateNormal.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.cbOff.StateNormal.Back.Color2 = System.Drawing.Color.Gainsboro;
            this.cbOff.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOff.StateNormal.Border.Color1 = System.Drawing.Color.Silver;
            this.cbOff.StateNormal.Border.Color2 = System.Drawing.Color.Silver;
            this.cbOff.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.cbOff.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.DarkGray;
            this.cbOff.StateNormal.Content.ShortText.Color2 = System.Drawing.Color.DarkGray;
            this.cbOff.StateNormal.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOff.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(116)))), ((int)(((byte)(33)))));
            this.cbOff.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOff.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StatePressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.cbOff.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOff.StatePressed.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOff.StatePressed.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOff.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(116)))), ((int)(((byte)(33)))));
            this.cbOff.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedVertical_50;
            this.cbOff.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(52)))), ((int)(((byte)(34)))));
            this.cbOff.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.cbOff.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.cbOff.StateTracking.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.cbOff.StateTracking.Content.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbOff.Values.ExtraText = resources.GetString("cbOff.Values.ExtraText");
            this.cbOff.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("cbOff.Values.ImageTransparentColor")));
            this.cbOff.Values.Text = resources.GetString("cbOff.Values.Text");
            // 
            // be
            // 
            resources.ApplyResources(this.be, "be");
            this.be.Name = "be";
            this.be.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.be.StateCommon.Color1 = System.Drawing.Color.DimGray;
            this.be.StateCommon.Color2 = System.Drawing.Color.DimGray;
            this.be.StateDisabled.Color1 = System.Drawing.Color.Silver;
            // 
            // FenceSwitch
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.be);
            this.Controls.Add(this.cbOff);
            this.Controls.Add(this.cbOn);
            this.Name = "FenceSwitch";
            ((System.ComponentModel.ISupportInitialize)(this.cs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet cs;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbOn;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbOff;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge be;
    }
}
