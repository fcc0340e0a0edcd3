// Stand-in for the ComponentFactory.Krypton.Toolkit controls: KryptonForm, KryptonPanel,
// KryptonGroupBox (a GroupBox holding a Panel where its controls go) and KryptonBorderEdge (a line).

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        public KryptonForm()
        {
            StateCommon = new PaletteTriple(ApplyState);
        }

        public bool AllowFormChrome { get; set; }
        public PaletteTriple StateCommon { get; }

        private void ApplyState()
        {
            if (!StateCommon.Back.Value.IsEmpty)
            {
                BackColor = StateCommon.Back.Value;
            }
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel()
        {
            StateCommon = new PaletteBack(ApplyState);
        }

        public PaletteBack StateCommon { get; }
        public PaletteBackStyle PanelBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        private void ApplyState()
        {
            if (!StateCommon.Value.IsEmpty)
            {
                BackColor = StateCommon.Value;
            }
            BackgroundImage = StateCommon.Image;
            BackgroundImageLayout = PaletteValue.Layout(StateCommon.ImageStyle);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Panel = new KryptonPanel();
            Panel.Dock = DockStyle.Fill;
            Controls.Add(Panel);
            StateCommon = new PaletteTriple(ApplyState);
            Values = new GroupBoxValues(this);
        }

        public KryptonPanel Panel { get; }
        public PaletteTriple StateCommon { get; }
        public GroupBoxValues Values { get; }
        public LabelStyle CaptionStyle { get; set; }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        private void ApplyState()
        {
            PaletteValue.ApplyText(this, StateCommon.Content.ShortText.Color1, StateCommon.Content.ShortText.Font);
        }

        /// <summary>
        /// Mono's docking leaves the inner panel at its first size, so it follows the box here.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Panel.Bounds = DisplayRectangle;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A control filled with the edge colour.
    /// </summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            StateCommon = new PaletteBorderEdge(Invalidate);
            StateDisabled = new PaletteBorderEdge(Invalidate);
        }

        public PaletteBorderEdge StateCommon { get; }
        public PaletteBorderEdge StateDisabled { get; }
        public PaletteBorderStyle BorderStyle { get; set; }
        public Orientation Orientation { get; set; }
        public PaletteMode PaletteMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color color = Enabled ? StateCommon.Color1 : PaletteValue.Pick(StateDisabled.Color1, StateCommon.Color1);
            using (SolidBrush brush = new SolidBrush(PaletteValue.Pick(color, SystemColors.ControlDark)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
