// Stand-in for the drawing types and shapes of the outside plot library (namespaces GraphIt.Drawing,
// GraphIt.Diagrams.Shapes, GraphIt.Plots.Shapes) that JournalTab uses on TrafficPlotControl.
namespace GraphIt.Drawing
{
    using System.Drawing;

    public struct Point
    {
        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }

        public int Y { get; set; }
    }

    public class Brush
    {
        public Brush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}

namespace GraphIt.Diagrams.Shapes
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    // A text drawn at a point of the control; the alignment says on which side of the point the text lies.
    public class Label
    {
        private readonly GraphIt.Drawing.Point _location;
        private readonly float _angle;
        private readonly ContentAlignment _alignment;
        private readonly Font _font;
        private readonly Color _color;
        private readonly GraphIt.Drawing.Brush _background;
        private readonly string _text;
        private readonly bool _wordWrap;
        private readonly int _maxWidth;

        public Label(GraphIt.Drawing.Point location, float angle, ContentAlignment alignment, Font font, Color color, GraphIt.Drawing.Brush background, string text, bool wordWrap, int maxWidth)
        {
            _location = location;
            _angle = angle;
            _alignment = alignment;
            _font = font;
            _color = color;
            _background = background;
            _text = text;
            _wordWrap = wordWrap;
            _maxWidth = maxWidth;
        }

        internal void Draw(Graphics g)
        {
            StringFormat format = new StringFormat(_wordWrap ? 0 : StringFormatFlags.NoWrap);
            SizeF size = g.MeasureString(_text, _font, _wordWrap ? _maxWidth : int.MaxValue, format);
            GraphicsState state = g.Save();
            g.TranslateTransform(_location.X, _location.Y);
            g.RotateTransform(_angle);
            RectangleF bounds = new RectangleF(Place(PointF.Empty, size, _alignment), size);
            if (_background.Color.A != 0)
            {
                using (SolidBrush back = new SolidBrush(_background.Color))
                {
                    g.FillRectangle(back, bounds);
                }
            }
            using (SolidBrush fore = new SolidBrush(_color))
            {
                g.DrawString(_text, _font, fore, bounds, format);
            }
            g.Restore(state);
            format.Dispose();
        }

        // Top-left corner of a text of the given size lying on the side of the anchor the alignment names.
        internal static PointF Place(PointF anchor, SizeF size, ContentAlignment alignment)
        {
            float x = anchor.X;
            float y = anchor.Y;
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
            {
                x -= size.Width;
            }
            else if ((alignment & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
            {
                x -= size.Width / 2f;
            }
            if ((alignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
            {
                y -= size.Height;
            }
            else if ((alignment & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
            {
                y -= size.Height / 2f;
            }
            return new PointF(x, y);
        }
    }
}

namespace GraphIt.Plots.Shapes
{
    using System.Globalization;

    // One label of a label strip: the grid value it stands at and the text shown there.
    public class GridLabel
    {
        public GridLabel(double value)
        {
            Value = value;
            Text = value.ToString(CultureInfo.CurrentCulture);
        }

        public double Value { get; private set; }

        public string Text { get; set; }
    }
}
