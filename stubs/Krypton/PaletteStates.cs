// Stand-in for the ComponentFactory.Krypton.Toolkit controls: the state objects behind StateCommon,
// StateNormal, Override* and the like. Each one tells its control when a value changes, and the
// control shows the values it can: text font and colour, back colour and image, border.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public abstract class PaletteState
    {
        private readonly Action changed;

        internal PaletteState(Action changed)
        {
            this.changed = changed;
        }

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            if (changed != null)
            {
                changed();
            }
        }
    }

    public class PaletteBack : PaletteState
    {
        private Color color1;
        private Color color2;
        private PaletteColorStyle colorStyle;
        private Image image;
        private PaletteImageStyle imageStyle;

        internal PaletteBack(Action changed) : base(changed)
        {
        }

        public Color Color1 { get { return color1; } set { Set(ref color1, value); } }
        public Color Color2 { get { return color2; } set { Set(ref color2, value); } }
        public PaletteColorStyle ColorStyle { get { return colorStyle; } set { Set(ref colorStyle, value); } }
        public Image Image { get { return image; } set { Set(ref image, value); } }
        public PaletteImageStyle ImageStyle { get { return imageStyle; } set { Set(ref imageStyle, value); } }

        /// <summary>
        /// The one colour a plain control can show: Color1, or halfway to Color2 when both are set.
        /// </summary>
        internal Color Value
        {
            get
            {
                if (color1.IsEmpty || color2.IsEmpty)
                {
                    return color1;
                }
                return Color.FromArgb((color1.R + color2.R) / 2, (color1.G + color2.G) / 2, (color1.B + color2.B) / 2);
            }
        }
    }

    public class PaletteBorder : PaletteState
    {
        private Color color1;
        private Color color2;
        private PaletteColorStyle colorStyle;
        private InheritBool? draw;
        private PaletteDrawBorders? drawBorders;
        private int rounding;
        private PaletteImageStyle imageStyle;

        internal PaletteBorder(Action changed) : base(changed)
        {
        }

        public Color Color1 { get { return color1; } set { Set(ref color1, value); } }
        public Color Color2 { get { return color2; } set { Set(ref color2, value); } }
        public PaletteColorStyle ColorStyle { get { return colorStyle; } set { Set(ref colorStyle, value); } }
        public InheritBool Draw { get { return draw ?? InheritBool.True; } set { Set(ref draw, value); } }
        public PaletteDrawBorders DrawBorders { get { return drawBorders ?? PaletteDrawBorders.All; } set { Set(ref drawBorders, value); } }
        public int Rounding { get { return rounding; } set { Set(ref rounding, value); } }
        public PaletteImageStyle ImageStyle { get { return imageStyle; } set { Set(ref imageStyle, value); } }

        internal InheritBool? DrawValue { get { return draw; } }
        internal PaletteDrawBorders? DrawBordersValue { get { return drawBorders; } }
    }

    public class PaletteContentText : PaletteState
    {
        private Color color1;
        private Color color2;
        private PaletteColorStyle colorStyle;
        private Font font;
        private PaletteImageStyle imageStyle;
        private PaletteRelativeAlign textH;
        private PaletteRelativeAlign textV;
        private PaletteRelativeAlign multiLineH;
        private PaletteTextTrim trim;

        internal PaletteContentText(Action changed) : base(changed)
        {
        }

        public Color Color1 { get { return color1; } set { Set(ref color1, value); } }
        public Color Color2 { get { return color2; } set { Set(ref color2, value); } }
        public PaletteColorStyle ColorStyle { get { return colorStyle; } set { Set(ref colorStyle, value); } }
        public Font Font { get { return font; } set { Set(ref font, value); } }
        public PaletteImageStyle ImageStyle { get { return imageStyle; } set { Set(ref imageStyle, value); } }
        public PaletteRelativeAlign TextH { get { return textH; } set { Set(ref textH, value); } }
        public PaletteRelativeAlign TextV { get { return textV; } set { Set(ref textV, value); } }
        public PaletteRelativeAlign MultiLineH { get { return multiLineH; } set { Set(ref multiLineH, value); } }
        public PaletteTextTrim Trim { get { return trim; } set { Set(ref trim, value); } }
    }

    public class PaletteContent : PaletteState
    {
        private Padding padding;
        private Color color1;
        private Font font;

        internal PaletteContent(Action changed) : base(changed)
        {
            ShortText = new PaletteContentText(changed);
            LongText = new PaletteContentText(changed);
        }

        public PaletteContentText ShortText { get; }
        public PaletteContentText LongText { get; }
        public Padding Padding { get { return padding; } set { Set(ref padding, value); } }
        public Color Color1 { get { return color1; } set { Set(ref color1, value); } }
        public Font Font { get { return font; } set { Set(ref font, value); } }
    }

    public class PaletteTriple
    {
        internal PaletteTriple(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteContent(changed);
        }

        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
        public PaletteContent Content { get; }
    }

    public class PaletteBorderEdge : PaletteState
    {
        private Color color1;
        private Color color2;
        private int width;

        internal PaletteBorderEdge(Action changed) : base(changed)
        {
        }

        public Color Color1 { get { return color1; } set { Set(ref color1, value); } }
        public Color Color2 { get { return color2; } set { Set(ref color2, value); } }
        public int Width { get { return width; } set { Set(ref width, value); } }
    }

    public class PaletteWrapLabel : PaletteState
    {
        private Font font;
        private Color textColor;

        internal PaletteWrapLabel(Action changed) : base(changed)
        {
        }

        public Font Font { get { return font; } set { Set(ref font, value); } }
        public Color TextColor { get { return textColor; } set { Set(ref textColor, value); } }
    }

    public class PaletteComboStates
    {
        internal PaletteComboStates(Action changed)
        {
            ComboBox = new PaletteTriple(changed);
            Item = new PaletteTriple(changed);
        }

        public PaletteTriple ComboBox { get; }
        public PaletteTriple Item { get; }
    }

    public class PaletteGridStates : PaletteState
    {
        private PaletteBackStyle backStyle;

        internal PaletteGridStates(Action changed) : base(changed)
        {
            Background = new PaletteBack(changed);
            DataCell = new PaletteTriple(changed);
            HeaderColumn = new PaletteTriple(changed);
        }

        public PaletteBackStyle BackStyle { get { return backStyle; } set { Set(ref backStyle, value); } }
        public PaletteBack Background { get; }
        public PaletteTriple DataCell { get; }
        public PaletteTriple HeaderColumn { get; }
    }

    /// <summary>
    /// Picks the value in force (the first one set) and puts it on a plain control.
    /// </summary>
    internal static class PaletteValue
    {
        internal static Color Pick(params Color[] colors)
        {
            foreach (Color color in colors)
            {
                if (!color.IsEmpty)
                {
                    return color;
                }
            }
            return Color.Empty;
        }

        internal static T Pick<T>(params T[] values) where T : class
        {
            foreach (T value in values)
            {
                if (value != null)
                {
                    return value;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the control's ForeColor and Font from the first state that has them; unset values
        /// leave the control as it is.
        /// </summary>
        internal static void ApplyText(Control control, Color color, Font font)
        {
            if (!color.IsEmpty)
            {
                control.ForeColor = color;
            }
            if (font != null)
            {
                control.Font = font;
            }
        }

        internal static ImageLayout Layout(PaletteImageStyle style)
        {
            if (style == PaletteImageStyle.Stretch)
            {
                return ImageLayout.Stretch;
            }
            if (style == PaletteImageStyle.Inherit)
            {
                return ImageLayout.None;
            }
            return ImageLayout.Center;
        }

        internal static void DrawBorders(Graphics g, Rectangle r, PaletteDrawBorders sides, Color color)
        {
            using (Pen pen = new Pen(color))
            {
                int right = r.Right - 1;
                int bottom = r.Bottom - 1;
                if ((sides & PaletteDrawBorders.Top) != 0)
                {
                    g.DrawLine(pen, r.Left, r.Top, right, r.Top);
                }
                if ((sides & PaletteDrawBorders.Bottom) != 0)
                {
                    g.DrawLine(pen, r.Left, bottom, right, bottom);
                }
                if ((sides & PaletteDrawBorders.Left) != 0)
                {
                    g.DrawLine(pen, r.Left, r.Top, r.Left, bottom);
                }
                if ((sides & PaletteDrawBorders.Right) != 0)
                {
                    g.DrawLine(pen, right, r.Top, right, bottom);
                }
            }
        }
    }
}
