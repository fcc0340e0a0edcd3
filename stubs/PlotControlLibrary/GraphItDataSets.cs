// Stand-in for the data sets of the outside plot library (namespace GraphIt.Plots.DataSets) that
// JournalTab hands to TrafficPlotControl: a function of x, and a list of points joined by lines.
namespace GraphIt.Plots.DataSets
{
    using System.Collections.Generic;

    public enum InterpolationType
    {
        Linear
    }

    public abstract class PlotDataSet
    {
        // Points (x, y) to join with lines between xMin and xMax; count is the number of steps for a function.
        internal abstract List<double[]> GetPoints(double xMin, double xMax, int count);
    }

    public class ContinousPlotDataSet : PlotDataSet
    {
        private readonly FunctionDelegate _function;

        public ContinousPlotDataSet(FunctionDelegate function)
        {
            _function = function;
        }

        public delegate double FunctionDelegate(double x);

        internal override List<double[]> GetPoints(double xMin, double xMax, int count)
        {
            List<double[]> points = new List<double[]>();
            for (int i = 0; i <= count; i++)
            {
                double x = xMin + (xMax - xMin) * i / count;
                points.Add(new double[] { x, _function(x) });
            }
            return points;
        }
    }

    public class DiscretePlotDataSet : PlotDataSet
    {
        private readonly List<double[]> _points = new List<double[]>();

        public DiscretePlotDataSet(IList<double> xs, IList<double> ys, InterpolationType interpolation)
        {
            for (int i = 0; i < xs.Count; i++)
            {
                _points.Add(new double[] { xs[i], ys[i] });
            }
        }

        internal override List<double[]> GetPoints(double xMin, double xMax, int count)
        {
            return _points;
        }
    }
}
