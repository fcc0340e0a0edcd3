// Stand-in for the outside plot control library (PlotControlLibrary): TrafficPlotControl, the traffic
// chart of JournalTab. It draws its plot items with GDI+: grids, label strips, the data lines and shapes.
namespace PlotControlLibrary
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using GraphIt.Plots.Elements;
    using GraphIt.Plots.Shapes;

    public class TrafficPlotControl : UserControl, ISupportInitialize
    {
        private readonly List<ExplicitFunctionPlotItem> _items = new List<ExplicitFunctionPlotItem>();
        private bool _isPanning;
        private Point _panStart;

        public TrafficPlotControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            TopMargin = 10;
            BottomMargin = 10;
            LeftMargin = 10;
            RightMargin = 10;
            LogicalFrameXMax = 10d;
            LogicalFrameYMax = 10d;
            MouseButtonsToPan = MouseButtons.Right;
            MouseZoomFactor = 1.1d;
        }

        // Raised by Redraw once the shapes are emptied and the grid labels made, before painting.
        public event EventHandler DiagramShapesPrepared;

        public List<ExplicitFunctionPlotItem> Items
        {
            get { return _items; }
        }

        public int TopMargin { get; set; }

        public int BottomMargin { get; set; }

        public int LeftMargin { get; set; }

        public int RightMargin { get; set; }

        public double LogicalFrameXMin { get; set; }

        public double LogicalFrameXMax { get; set; }

        public double LogicalFrameYMin { get; set; }

        public double LogicalFrameYMax { get; set; }

        // Set the y range to the data on every Redraw.
        public bool FitLogicalFrameHeight { get; set; }

        public bool EnableMousePan { get; set; }

        public bool EnableMouseZoom { get; set; }

        public MouseButtons MouseButtonsToPan { get; set; }

        public double MouseZoomFactor { get; set; }

        private Rectangle PlotArea
        {
            get { return new Rectangle(LeftMargin, TopMargin, Math.Max(1, Width - LeftMargin - RightMargin), Math.Max(1, Height - TopMargin - BottomMargin)); }
        }

        private double RangeX
        {
            get { return LogicalFrameXMax > LogicalFrameXMin ? LogicalFrameXMax - LogicalFrameXMin : 1d; }
        }

        private double RangeY
        {
            get { return LogicalFrameYMax > LogicalFrameYMin ? LogicalFrameYMax - LogicalFrameYMin : 1d; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Redraw();
        }

        public void Redraw()
        {
            if (FitLogicalFrameHeight)
            {
                FitHeight();
            }
            foreach (ExplicitFunctionPlotItem item in _items)
            {
                item.Shapes.Clear();
                FillLabels(item.HorizontalLabelStrip.Labels, LogicalFrameXMin, LogicalFrameXMax, item.VerticalGrid.DesiredLineDensity);
                FillLabels(item.VerticalLabelStrip.Labels, LogicalFrameYMin, LogicalFrameYMax, item.HorizontalGrid.DesiredLineDensity);
            }
            EventHandler handler = DiagramShapesPrepared;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Redraw();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = PlotArea;
            foreach (ExplicitFunctionPlotItem item in _items)
            {
                if (item.VerticalGrid.Visible)
                {
                    DrawGrid(g, area, item.VerticalGrid, true);
                }
                if (item.HorizontalGrid.Visible)
                {
                    DrawGrid(g, area, item.HorizontalGrid, false);
                }
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.SetClip(area);
            foreach (ExplicitFunctionPlotItem item in _items)
            {
                List<PointF> points = new List<PointF>();
                foreach (double[] point in item.DataSet.GetPoints(LogicalFrameXMin, LogicalFrameXMax, Math.Max(1, area.Width / 2)))
                {
                    points.Add(new PointF(ToScreenX(area, point[0]), ToScreenY(area, point[1])));
                }
                if (points.Count > 1)
                {
                    g.DrawLines(item.PlotLine.Pen, points.ToArray());
                }
            }
            g.ResetClip();
            foreach (ExplicitFunctionPlotItem item in _items)
            {
                if (item.HorizontalLabelStrip.Visible)
                {
                    DrawLabels(g, area, item.HorizontalLabelStrip, true);
                }
                if (item.VerticalLabelStrip.Visible)
                {
                    DrawLabels(g, area, item.VerticalLabelStrip, false);
                }
                foreach (GraphIt.Diagrams.Shapes.Label shape in item.Shapes)
                {
                    shape.Draw(g);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (EnableMouseZoom)
            {
                Focus();
            }
            _isPanning = EnableMousePan && e.Button == MouseButtonsToPan;
            _panStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_isPanning)
            {
                Rectangle area = PlotArea;
                double dx = (e.X - _panStart.X) * RangeX / area.Width;
                double dy = (e.Y - _panStart.Y) * RangeY / area.Height;
                LogicalFrameXMin -= dx;
                LogicalFrameXMax -= dx;
                LogicalFrameYMin += dy;
                LogicalFrameYMax += dy;
                _panStart = e.Location;
                Redraw();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _isPanning = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (EnableMouseZoom)
            {
                Rectangle area = PlotArea;
                double factor = e.Delta > 0 ? 1d / MouseZoomFactor : MouseZoomFactor;
                double x = LogicalFrameXMin + (e.X - area.Left) * RangeX / area.Width;
                double y = LogicalFrameYMin + (area.Bottom - e.Y) * RangeY / area.Height;
                LogicalFrameXMin = x + (LogicalFrameXMin - x) * factor;
                LogicalFrameXMax = x + (LogicalFrameXMax - x) * factor;
                LogicalFrameYMin = y + (LogicalFrameYMin - y) * factor;
                LogicalFrameYMax = y + (LogicalFrameYMax - y) * factor;
                Redraw();
            }
        }

        // Grid values between min and max: multiples of a step of 1, 2 or 5 times a power of ten, about density steps in all.
        private static List<double> GridValues(double min, double max, int density)
        {
            List<double> values = new List<double>();
            if (max <= min || density < 1)
            {
                return values;
            }
            double rough = (max - min) / density;
            double power = Math.Pow(10d, Math.Floor(Math.Log10(rough)));
            double step = power * 10d;
            if (rough <= power * 5d)
            {
                step = power * 5d;
            }
            if (rough <= power * 2d)
            {
                step = power * 2d;
            }
            if (rough <= power)
            {
                step = power;
            }
            for (double k = Math.Ceiling(min / step); k * step <= max; k++)
            {
                double value = k * step;
                values.Add(value == 0d ? 0d : value);
            }
            return values;
        }

        private static void FillLabels(List<GridLabel> labels, double min, double max, int density)
        {
            labels.Clear();
            foreach (double value in GridValues(min, max, density))
            {
                labels.Add(new GridLabel(value));
            }
        }

        private void FitHeight()
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            foreach (ExplicitFunctionPlotItem item in _items)
            {
                foreach (double[] point in item.DataSet.GetPoints(LogicalFrameXMin, LogicalFrameXMax, Math.Max(1, PlotArea.Width / 2)))
                {
                    min = Math.Min(min, point[1]);
                    max = Math.Max(max, point[1]);
                }
            }
            if (min < max)
            {
                LogicalFrameYMin = min;
                LogicalFrameYMax = max;
            }
        }

        private float ToScreenX(Rectangle area, double x)
        {
            return (float)(area.Left + (x - LogicalFrameXMin) * area.Width / RangeX);
        }

        private float ToScreenY(Rectangle area, double y)
        {
            return (float)(area.Bottom - (y - LogicalFrameYMin) * area.Height / RangeY);
        }

        // vertical: lines at values of x; otherwise lines at values of y.
        private void DrawGrid(Graphics g, Rectangle area, PlotGrid grid, bool vertical)
        {
            double min = vertical ? LogicalFrameXMin : LogicalFrameYMin;
            double max = vertical ? LogicalFrameXMax : LogicalFrameYMax;
            List<double> values = GridValues(min, max, grid.DesiredLineDensity);
            for (int i = 0; i < values.Count; i++)
            {
                if (i > 0)
                {
                    DrawGridLine(g, area, grid.AuxLinePen, (values[i - 1] + values[i]) / 2d, vertical);
                }
                DrawGridLine(g, area, grid.BasicLinePen, values[i], vertical);
            }
            if (min <= 0d && max >= 0d)
            {
                DrawGridLine(g, area, grid.AxisLinePen, 0d, vertical);
            }
        }

        private void DrawGridLine(Graphics g, Rectangle area, Pen pen, double value, bool vertical)
        {
            if (vertical)
            {
                float x = ToScreenX(area, value);
                g.DrawLine(pen, x, area.Top, x, area.Bottom);
            }
            else
            {
                float y = ToScreenY(area, value);
                g.DrawLine(pen, area.Left, y, area.Right, y);
            }
        }

        // horizontal: the x labels under the plot; otherwise the y labels at its left.
        private void DrawLabels(Graphics g, Rectangle area, LabelStrip strip, bool horizontal)
        {
            using (SolidBrush brush = new SolidBrush(strip.Color))
            {
                foreach (GridLabel label in strip.Labels)
                {
                    PointF anchor = horizontal ? new PointF(ToScreenX(area, label.Value), area.Bottom + strip.Margin) : new PointF(area.Left - strip.Margin, ToScreenY(area, label.Value));
                    SizeF size = g.MeasureString(label.Text, strip.Font);
                    g.DrawString(label.Text, strip.Font, brush, GraphIt.Diagrams.Shapes.Label.Place(anchor, size, strip.Alignment));
                }
            }
        }
    }
}
