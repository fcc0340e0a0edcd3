// Stand-in for the plot elements of the outside plot library (namespace GraphIt.Plots.Elements): the
// plot item JournalTab adds to TrafficPlotControl with its line, grids, label strips and shapes.
namespace GraphIt.Plots.Elements
{
    using System.Collections.Generic;
    using System.Drawing;
    using GraphIt.Plots.DataSets;
    using GraphIt.Plots.Shapes;

    public enum HorizontalLabelStripPosition
    {
        Bottom
    }

    public enum VerticalLabelStripPosition
    {
        Left
    }

    public class ExplicitFunctionPlotItem
    {
        public ExplicitFunctionPlotItem(PlotDataSet dataSet)
        {
            DataSet = dataSet;
            PlotLine = new PlotLine();
            HorizontalGrid = new PlotGrid();
            VerticalGrid = new PlotGrid();
            HorizontalLabelStrip = new HorizontalLabelStrip();
            VerticalLabelStrip = new VerticalLabelStrip();
            Shapes = new List<GraphIt.Diagrams.Shapes.Label>();
        }

        public PlotDataSet DataSet { get; set; }

        public PlotLine PlotLine { get; private set; }

        // Lines across the plot at values of y.
        public PlotGrid HorizontalGrid { get; private set; }

        // Lines across the plot at values of x.
        public PlotGrid VerticalGrid { get; private set; }

        // Labels of the x values, under the plot.
        public HorizontalLabelStrip HorizontalLabelStrip { get; private set; }

        // Labels of the y values, at the left of the plot.
        public VerticalLabelStrip VerticalLabelStrip { get; private set; }

        // Texts drawn over the plot; emptied on every Redraw before DiagramShapesPrepared.
        public List<GraphIt.Diagrams.Shapes.Label> Shapes { get; private set; }
    }

    public class PlotLine
    {
        public PlotLine()
        {
            Pen = new Pen(Color.Blue, 2f);
        }

        public Pen Pen { get; private set; }
    }

    public class PlotGrid
    {
        public PlotGrid()
        {
            Visible = true;
            DesiredLineDensity = 5;
            AxisLinePen = new Pen(Color.Black);
            BasicLinePen = new Pen(Color.LightGray);
            AuxLinePen = new Pen(Color.WhiteSmoke);
        }

        public bool Visible { get; set; }

        // About how many steps the grid divides its range into; the step is rounded to 1, 2 or 5 times a power of ten.
        public int DesiredLineDensity { get; set; }

        // The line at value 0.
        public Pen AxisLinePen { get; private set; }

        // The lines at every step.
        public Pen BasicLinePen { get; private set; }

        // The lines half way between the steps.
        public Pen AuxLinePen { get; private set; }
    }

    public abstract class LabelStrip
    {
        protected LabelStrip(ContentAlignment alignment)
        {
            Visible = true;
            Color = Color.Black;
            Font = System.Windows.Forms.Control.DefaultFont;
            Alignment = alignment;
            Margin = 2;
            Labels = new List<GridLabel>();
        }

        public bool Visible { get; set; }

        public Color Color { get; set; }

        public Font Font { get; set; }

        // On which side of its grid point each label lies.
        public ContentAlignment Alignment { get; set; }

        // Distance in pixels from the edge of the plot to the labels' points.
        public int Margin { get; set; }

        // Filled on every Redraw before DiagramShapesPrepared.
        public List<GridLabel> Labels { get; private set; }
    }

    public class HorizontalLabelStrip : LabelStrip
    {
        public HorizontalLabelStrip()
            : base(ContentAlignment.BottomCenter)
        {
        }

        public HorizontalLabelStripPosition Position { get; set; }
    }

    public class VerticalLabelStrip : LabelStrip
    {
        public VerticalLabelStrip()
            : base(ContentAlignment.MiddleLeft)
        {
        }

        public VerticalLabelStripPosition Position { get; set; }
    }
}
