/*
 * A tray popup that describes the current filter stop time and lets the user start the filter.
 * Closing the form only hides it, except during a Windows shutdown, so the same instance is shown
 * again later. Each time it becomes visible, it rebuilds the description and enables the run
 * button from the license state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using Fence.Controls;
using Fence.Engine.Modules;
using Fence.Properties;

namespace Fence.Pages
{
    public class RunFilterFromTray : PopupForm
    {
        private IContainer components;
        private ToolTip tt;
        private KryptonPanel pContent;
        private KryptonBorderEdge beRight;
        private KryptonBorderEdge beLeft;
        private KryptonBorderEdge beBottom;
        private KryptonBorderEdge beTop;
        private KryptonButton bClose;
        private FenceButton bRunFilter;
        private KryptonLabel lDesc;

        public RunFilterFromTray()
        {
            InitializeComponent();
        }

        private void RunFilterFromTray_Load(object sender, EventArgs e)
        {
            BindFilterStopMinutes();
        }

        private void RunFilterFromTray_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form alive for the next show. During a Windows shutdown the
            // close goes ahead so the form does not hold up the session end.
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                Hide();
                e.Cancel = true;
            }
        }

        private void RunFilterFromTray_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                BindFilterStopMinutes();
                bRunFilter.Enabled = AppData.LicenseValid;
            }
        }

        private void bRunFilter_Click(object sender, EventArgs e)
        {
            // This Close only hides the form through the FormClosing handler, so the popup is
            // already gone when the filter starts.
            Close();
            AppData.RunFilter();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Splits the minutes into an hours part and a remainder. For example, 90 gives p1 = 1 and
        /// p2 = 30, and each is followed by its unit resource. The values -1 and 0 pick fixed texts
        /// instead; for -1, p1 = 0 and p2 = -1, so s stays empty either way.
        /// </summary>
        private void BindFilterStopMinutes()
        {
            int minutes = AppData.FilterStopMinutes;
            string s = string.Empty;
            int p1 = minutes / 60;
            int p2 = minutes % 60;
            if (p1 > 0)
                s += p1 + Resources.S901300;
            if (p2 > 0)
                s += p2 + Resources.S901301;
            if (minutes == -1)
                lDesc.Text = Resources.S100501;
            else if (minutes == 0)
                lDesc.Text = Resources.S100502;
            else
                lDesc.Text = string.Format(Resources.S100500, s);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RunFilterFromTray));
            tt = new ToolTip(components);
            bClose = new KryptonButton();
            pContent = new KryptonPanel();
            bRunFilter = new FenceButton();
            lDesc = new KryptonLabel();
            beRight = new KryptonBorderEdge();
            beLeft = new KryptonBorderEdge();
            beBottom = new KryptonBorderEdge();
            beTop = new KryptonBorderEdge();
            ((ISupportInitialize)pContent).BeginInit();
            pContent.SuspendLayout();
            SuspendLayout();
            // bClose
            resources.ApplyResources(bClose, "bClose");
            bClose.Cursor = Cursors.Hand;
            bClose.DialogResult = DialogResult.Cancel;
            bClose.Name = "bClose";
            bClose.OverrideDefault.Back.Color1 = Color.Transparent;
            bClose.OverrideDefault.Back.Color2 = Color.Transparent;
            bClose.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Dashed;
            bClose.OverrideFocus.Back.Color1 = Color.Transparent;
            bClose.OverrideFocus.Back.Color2 = Color.Transparent;
            bClose.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Dashed;
            bClose.OverrideFocus.Border.Draw = InheritBool.False;
            bClose.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            bClose.PaletteMode = PaletteMode.ProfessionalOffice2003;
            bClose.StateCommon.Back.Color1 = Color.Transparent;
            bClose.StateCommon.Back.Image = Resources.I_CLOSE;
            bClose.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            bClose.StateCommon.Border.Draw = InheritBool.False;
            bClose.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            bClose.StateNormal.Back.Color1 = Color.Transparent;
            bClose.StateNormal.Back.Color2 = Color.Transparent;
            bClose.StateNormal.Back.ColorStyle = PaletteColorStyle.Dashed;
            bClose.StateNormal.Border.Draw = InheritBool.False;
            bClose.StateNormal.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            bClose.StatePressed.Back.Image = Resources.I_CLOSE_A;
            bClose.StatePressed.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            bClose.StateTracking.Back.Color1 = Color.Transparent;
            bClose.StateTracking.Back.Color2 = Color.Transparent;
            bClose.StateTracking.Back.ColorStyle = PaletteColorStyle.Dashed;
            bClose.StateTracking.Back.Image = Resources.I_CLOSE_A;
            bClose.StateTracking.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            bClose.TabStop = false;
            tt.SetToolTip(bClose, resources.GetString("bClose.ToolTip"));
            bClose.Values.ExtraText = resources.GetString("bClose.Values.ExtraText");
            bClose.Values.ImageTransparentColor = (Color)resources.GetObject("bClose.Values.ImageTransparentColor");
            bClose.Values.Text = Resources.S100203;
            bClose.Click += new EventHandler(bClose_Click);
            // pContent
            resources.ApplyResources(pContent, "pContent");
            pContent.Controls.Add(bClose);
            pContent.Controls.Add(bRunFilter);
            pContent.Controls.Add(lDesc);
            pContent.Controls.Add(beRight);
            pContent.Controls.Add(beLeft);
            pContent.Controls.Add(beBottom);
            pContent.Controls.Add(beTop);
            pContent.Name = "pContent";
            pContent.StateCommon.Color1 = Color.White;
            pContent.StateCommon.Color2 = Color.WhiteSmoke;
            pContent.StateCommon.ColorStyle = PaletteColorStyle.GlassCheckedSimple;
            tt.SetToolTip(pContent, Resources.S100203);
            // bRunFilter
            resources.ApplyResources(bRunFilter, "bRunFilter");
            bRunFilter.Name = "bRunFilter";
            bRunFilter.OverrideDefault.Back.Color1 = Color.White;
            bRunFilter.OverrideDefault.Back.Color2 = Color.FromArgb(178, 191, 233);
            bRunFilter.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            bRunFilter.OverrideFocus.Back.Color1 = Color.White;
            bRunFilter.OverrideFocus.Back.Color2 = Color.FromArgb(178, 191, 233);
            bRunFilter.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Rounded;
            bRunFilter.PaletteMode = PaletteMode.ProfessionalOffice2003;
            bRunFilter.StateCommon.Back.Color1 = Color.White;
            bRunFilter.StateCommon.Back.Color2 = Color.FromArgb(255, 128, 0);
            bRunFilter.StateCommon.Back.ColorStyle = PaletteColorStyle.Rounded;
            bRunFilter.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9f);
            bRunFilter.StateDisabled.Back.Color1 = Color.White;
            bRunFilter.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            bRunFilter.StateDisabled.Back.ColorStyle = PaletteColorStyle.Rounded;
            bRunFilter.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            bRunFilter.StateNormal.Back.Color1 = Color.White;
            bRunFilter.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            bRunFilter.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            bRunFilter.StatePressed.Back.Color1 = Color.White;
            bRunFilter.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            bRunFilter.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            bRunFilter.StateTracking.Back.Color1 = Color.White;
            bRunFilter.StateTracking.Back.Color2 = Color.FromArgb(178, 191, 233);
            bRunFilter.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            tt.SetToolTip(bRunFilter, Resources.S100203);
            bRunFilter.Values.ExtraText = resources.GetString("bRunFilter.Values.ExtraText");
            bRunFilter.Values.ImageTransparentColor = (Color)resources.GetObject("bRunFilter.Values.ImageTransparentColor");
            bRunFilter.Values.Text = resources.GetString("bRunFilter.Values.Text");
            bRunFilter.Click += new EventHandler(bRunFilter_Click);
            // lDesc
            resources.ApplyResources(lDesc, "lDesc");
            lDesc.Name = "lDesc";
            lDesc.StateCommon.ShortText.Color1 = Color.Black;
            lDesc.StateCommon.ShortText.Font = new Font("Tahoma", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
            lDesc.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
            tt.SetToolTip(lDesc, Resources.S100203);
            lDesc.Values.ExtraText = resources.GetString("lDesc.Values.ExtraText");
            lDesc.Values.ImageTransparentColor = (Color)resources.GetObject("lDesc.Values.ImageTransparentColor");
            lDesc.Values.Text = Resources.S100203;
            // beRight
            resources.ApplyResources(beRight, "beRight");
            beRight.Name = "beRight";
            beRight.Orientation = Orientation.Vertical;
            beRight.StateCommon.Color1 = Color.Gray;
            tt.SetToolTip(beRight, Resources.S100203);
            // beLeft
            resources.ApplyResources(beLeft, "beLeft");
            beLeft.Name = "beLeft";
            beLeft.Orientation = Orientation.Vertical;
            beLeft.StateCommon.Color1 = Color.Gray;
            tt.SetToolTip(beLeft, Resources.S100203);
            // beBottom
            resources.ApplyResources(beBottom, "beBottom");
            beBottom.Name = "beBottom";
            beBottom.StateCommon.Color1 = Color.Gray;
            tt.SetToolTip(beBottom, Resources.S100203);
            // beTop
            resources.ApplyResources(beTop, "beTop");
            beTop.Name = "beTop";
            beTop.StateCommon.Color1 = Color.Gray;
            tt.SetToolTip(beTop, Resources.S100203);
            // RunFilterFromTray
            AcceptButton = bRunFilter;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = bClose;
            Controls.Add(pContent);
            Name = "RunFilterFromTray";
            Opacity = 0.95;
            StateCommon.Back.Color1 = Color.Silver;
            StateCommon.Back.Color2 = Color.Silver;
            StateCommon.Back.ColorStyle = PaletteColorStyle.Dashed;
            tt.SetToolTip(this, Resources.S100203);
            FormClosing += new FormClosingEventHandler(RunFilterFromTray_FormClosing);
            Load += new EventHandler(RunFilterFromTray_Load);
            VisibleChanged += new EventHandler(RunFilterFromTray_VisibleChanged);
            ((ISupportInitialize)pContent).EndInit();
            pContent.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
