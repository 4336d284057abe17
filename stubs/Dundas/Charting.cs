// STAND-IN: this file is not the commercial Dundas chart library. It is a plain stand-in for the
// few members of Dundas.Charting.WinControl that SPIDemo uses: a Chart control with chart areas
// whose axes span Minimum to Maximum (NaN: taken from the points) and series of points that it
// paints as lines.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
    public class Axis
    {
        internal Control Owner;

        private double m_minimum = double.NaN;
        public double Minimum
        {
            get { return m_minimum; }
            set { m_minimum = value; if (Owner != null) Owner.Invalidate(); }
        }

        private double m_maximum = double.NaN;
        public double Maximum
        {
            get { return m_maximum; }
            set { m_maximum = value; if (Owner != null) Owner.Invalidate(); }
        }

        /// <summary>The axis range, with NaN ends taken from the values.</summary>
        internal void Range(IEnumerable<double> p_values, out double p_low, out double p_high)
        {
            double[] values = p_values.DefaultIfEmpty(0).ToArray();
            p_low = double.IsNaN(Minimum) ? values.Min() : Minimum;
            p_high = double.IsNaN(Maximum) ? values.Max() : Maximum;
            if (p_high <= p_low)
            {
                p_high = p_low + 1;
            }
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(double x, double y)
        {
            Add(new DataPoint { XValue = x, YValue = y });
        }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
        }

        public string Name { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Control m_owner;

        internal ChartAreaCollection(Control p_owner)
        {
            m_owner = p_owner;
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.AxisX.Owner = m_owner;
            item.AxisY.Owner = m_owner;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control
    {
        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new Collection<Series>();
            DoubleBuffered = true;
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public Collection<Series> Series { get; private set; }

        /// <summary>The first area's axes, with the series as lines inside them.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
            {
                return;
            }
            Graphics g = e.Graphics;
            // This stub draws every series as a plain line into the first chart area alone, with
            // labels only at the two ends of each axis; the real Dundas chart draws every chart
            // area, each holding the series assigned to it, in each series' chart type with labels
            // at intervals along the axes.
            DataPoint[] points = Series.SelectMany(s => s.Points).ToArray();
            double x_low, x_high, y_low, y_high;
            ChartAreas[0].AxisX.Range(points.Select(p => p.XValue), out x_low, out x_high);
            ChartAreas[0].AxisY.Range(points.Select(p => p.YValue), out y_low, out y_high);
            Rectangle plot = new Rectangle(40, 10, Math.Max(1, Width - 50), Math.Max(1, Height - 30));
            g.DrawRectangle(Pens.DimGray, plot);
            g.DrawString(y_high.ToString("0.#"), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(y_low.ToString("0.#"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            g.DrawString(x_low.ToString("0.#"), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
            g.DrawString(x_high.ToString("0.#"), Font, Brushes.Black, plot.Right - 30, plot.Bottom + 2);
            Func<DataPoint, PointF> place = p => new PointF(
                plot.Left + (float)((p.XValue - x_low) / (x_high - x_low) * plot.Width),
                plot.Bottom - (float)((Math.Max(y_low, Math.Min(y_high, p.YValue)) - y_low) / (y_high - y_low) * plot.Height));
            g.SetClip(plot);
            foreach (Series series in Series.Where(s => s.Points.Count > 1))
            {
                g.DrawLines(Pens.RoyalBlue, series.Points.Select(place).ToArray());
            }
            g.ResetClip();
        }
    }
}
