/*
 * Popup dialog where the user picks one of four radio options and confirms it. The confirm handler
 * turns the checked option into a StopFilterVariant, closes the form and passes the value to
 * AppData.StopFilter. The value can still be read through ChoosedVariant after the form closes.
 * Closing with the close button or Escape, which is wired to it as CancelButton, leaves the value
 * at None.
 */
namespace Fence.Pages
{
    using System;
    using System.ComponentModel;
    using Fence.Controls;
    using Fence.Engine.Entities;
    using Fence.Engine.Modules;
    using Fence.Properties;
    using System.Windows.Forms;

    public class StopFilter : PopupForm
    {
        /// <summary>
        /// Starts as None and changes only when the confirm button is clicked.
        /// </summary>
        protected StopFilterVariant _selectedOption;
        private IContainer components;
        private ToolTip tt;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bClose;
        private FenceButton bStopFilter;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb1h;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb30min;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbReload;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbStop;

        public StopFilter()
        {
            this.InitializeComponent();
            this._selectedOption = StopFilterVariant.None;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void bStopFilter_Click(object sender, EventArgs e)
        {
            // Radios are tested in a fixed order and the first checked one wins. rb30min is
            // checked by default, so confirming without touching the options gives M30. If none is
            // checked, the field keeps its earlier value.
            if (this.rbReload.Checked)
            {
                this._selectedOption = StopFilterVariant.Shutdown;
            }
            else if (this.rb30min.Checked)
            {
                this._selectedOption = StopFilterVariant.M30;
            }
            else if (this.rb1h.Checked)
            {
                this._selectedOption = StopFilterVariant.H1;
            }
            else if (this.rbStop.Checked)
            {
                this._selectedOption = StopFilterVariant.Stop;
            }
            base.Close();
            // Runs after the form has been closed, with the same value that ChoosedVariant
            // returns.
            AppData.StopFilter(this._selectedOption);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopFilter));
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.bClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rbStop = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.bStopFilter = new Fence.Controls.FenceButton();
            this.rb1h = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rb30min = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbReload = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // bClose
            // 
            resources.ApplyResources(this.bClose, "bClose");
            this.bClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Name = "bClose";
            this.bClose.OverrideDefault.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.OverrideDefault.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.bClose.OverrideFocus.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.OverrideFocus.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.bClose.OverrideFocus.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.OverrideFocus.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateCommon.Back.Image = Fence.Properties.Resources.I_CLOSE;
            this.bClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.bClose.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateNormal.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.bClose.StateNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bClose.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.bClose.StatePressed.Back.Image = Fence.Properties.Resources.I_CLOSE_A;
            this.bClose.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bClose.StateTracking.Back.Color1 = System.Drawing.Color.Transparent;
            this.bClose.StateTracking.Back.Color2 = System.Drawing.Color.Transparent;
            this.bClose.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.bClose.StateTracking.Back.Image = Fence.Properties.Resources.I_CLOSE_A;
            this.bClose.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bClose.TabStop = false;
            this.tt.SetToolTip(this.bClose, resources.GetString("bClose.ToolTip"));
            this.bClose.Values.ExtraText = resources.GetString("bClose.Values.ExtraText");
            this.bClose.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bClose.Values.ImageTransparentColor")));
            this.bClose.Values.Text = Fence.Properties.Resources.S100203;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // pContent
            // 
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Controls.Add(this.rbStop);
            this.pContent.Controls.Add(this.bClose);
            this.pContent.Controls.Add(this.bStopFilter);
            this.pContent.Controls.Add(this.rb1h);
            this.pContent.Controls.Add(this.rb30min);
            this.pContent.Controls.Add(this.rbReload);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.beRight);
            this.pContent.Controls.Add(this.beLeft);
            this.pContent.Controls.Add(this.beBottom);
            this.pContent.Controls.Add(this.beTop);
            this.pContent.Name = "pContent";
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.tt.SetToolTip(this.pContent, Fence.Properties.Resources.S100203);
            // 
            // rbStop
            // 
            resources.ApplyResources(this.rbStop, "rbStop");
            this.rbStop.Name = "rbStop";
            this.rbStop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rbStop.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbStop.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tt.SetToolTip(this.rbStop, Fence.Properties.Resources.S100203);
            this.rbStop.Values.ExtraText = resources.GetString("rbStop.Values.ExtraText");
            this.rbStop.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbStop.Values.ImageTransparentColor")));
            this.rbStop.Values.Text = resources.GetString("rbStop.Values.Text");
            // 
            // bStopFilter
            // 
            resources.ApplyResources(this.bStopFilter, "bStopFilter");
            this.bStopFilter.Name = "bStopFilter";
            this.bStopFilter.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bStopFilter.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding2;
            this.bStopFilter.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bStopFilter.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding2;
            this.bStopFilter.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bStopFilter.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bStopFilter.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding2;
            this.bStopFilter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bStopFilter.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bStopFilter.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding2;
            this.bStopFilter.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bStopFilter.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bStopFilter.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding2;
            this.bStopFilter.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bStopFilter.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding2;
            this.bStopFilter.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bStopFilter.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bStopFilter.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding2;
            this.tt.SetToolTip(this.bStopFilter, Fence.Properties.Resources.S100203);
            this.bStopFilter.Values.ExtraText = resources.GetString("bStopFilter.Values.ExtraText");
            this.bStopFilter.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bStopFilter.Values.ImageTransparentColor")));
            this.bStopFilter.Values.Text = resources.GetString("bStopFilter.Values.Text");
            this.bStopFilter.Click += new System.EventHandler(this.bStopFilter_Click);
            // 
            // rb1h
            // 
            resources.ApplyResources(this.rb1h, "rb1h");
            this.rb1h.Name = "rb1h";
            this.rb1h.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rb1h.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rb1h.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tt.SetToolTip(this.rb1h, Fence.Properties.Resources.S100203);
            this.rb1h.Values.ExtraText = resources.GetString("rb1h.Values.ExtraText");
            this.rb1h.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rb1h.Values.ImageTransparentColor")));
            this.rb1h.Values.Text = resources.GetString("rb1h.Values.Text");
            // 
            // rb30min
            // 
            resources.ApplyResources(this.rb30min, "rb30min");
            this.rb30min.Checked = true;
            this.rb30min.Name = "rb30min";
            this.rb30min.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rb30min.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rb30min.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tt.SetToolTip(this.rb30min, Fence.Properties.Resources.S100203);
            this.rb30min.Values.ExtraText = resources.GetString("rb30min.Values.ExtraText");
            this.rb30min.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rb30min.Values.ImageTransparentColor")));
            this.rb30min.Values.Text = resources.GetString("rb30min.Values.Text");
            // 
            // rbReload
            // 
            resources.ApplyResources(this.rbReload, "rbReload");
            this.rbReload.Name = "rbReload";
            this.rbReload.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rbReload.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbReload.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tt.SetToolTip(this.rbReload, Fence.Properties.Resources.S100203);
            this.rbReload.Values.ExtraText = resources.GetString("rbReload.Values.ExtraText");
            this.rbReload.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbReload.Values.ImageTransparentColor")));
            this.rbReload.Values.Text = resources.GetString("rbReload.Values.Text");
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tt.SetToolTip(this.l1, Fence.Properties.Resources.S100203);
            this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            this.l1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // beRight
            // 
            resources.ApplyResources(this.beRight, "beRight");
            this.beRight.Name = "beRight";
            this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beRight.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.tt.SetToolTip(this.beRight, Fence.Properties.Resources.S100203);
            // 
            // beLeft
            // 
            resources.ApplyResources(this.beLeft, "beLeft");
            this.beLeft.Name = "beLeft";
            this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.tt.SetToolTip(this.beLeft, Fence.Properties.Resources.S100203);
            // 
            // beBottom
            // 
            resources.ApplyResources(this.beBottom, "beBottom");
            this.beBottom.Name = "beBottom";
            this.beBottom.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.tt.SetToolTip(this.beBottom, Fence.Properties.Resources.S100203);
            // 
            // beTop
            // 
            resources.ApplyResources(this.beTop, "beTop");
            this.beTop.Name = "beTop";
            this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
            this.tt.SetToolTip(this.beTop, Fence.Properties.Resources.S100203);
            // 
            // StopFilter
            // 
            this.AcceptButton = this.bStopFilter;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bClose;
            this.Controls.Add(this.pContent);
            this.Name = "StopFilter";
            this.Opacity = 1D;
            this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
            this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.tt.SetToolTip(this, Fence.Properties.Resources.S100203);
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Returns None when the dialog was closed without pressing the confirm button.
        /// </summary>
        public virtual StopFilterVariant ChoosedVariant
        {
            get
            {
                return this._selectedOption;
            }
        }
    }
}
