// STAND-IN: this file is not the commercial Dundas gauge library. It is a plain stand-in for the
// few members of Dundas.Gauges.WinControl that SPIDemo uses: a GaugeContainer control that paints
// circular and linear gauges, numeric indicators, state lamps and labels simply, answers HitTest,
// and lets the user drag a pointer along its scale. Places and sizes are in pixels.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dundas.Gauges.WinControl
{
    public delegate void PointerPositionChangeEventHandler(object sender, PointerPositionChangeArg e);

    public class PointerPositionChangeArg : EventArgs
    {
        public PointerPositionChangeArg(string p_sender_name)
        {
            SenderName = p_sender_name;
        }

        public string SenderName { get; private set; }
    }

    public class HitTestResult
    {
        public bool Success { get; internal set; }
        public string Name { get; internal set; }
    }

    /// <summary>An element of a gauge container; a change repaints the control that holds it.</summary>
    public abstract class NamedElement
    {
        public string Name { get; set; }
        internal object Owner;

        protected void Repaint()
        {
            object owner = Owner;
            while (owner is NamedElement)
            {
                owner = ((NamedElement)owner).Owner;
            }
            if (owner is Control)
            {
                ((Control)owner).Invalidate();
            }
        }
    }

    /// <summary>Elements by position and by name.</summary>
    public class NamedCollection<T> : Collection<T> where T : NamedElement
    {
        private readonly object m_owner;

        internal NamedCollection(object p_owner)
        {
            m_owner = p_owner;
        }

        public T this[string p_name]
        {
            get
            {
                T item = this.FirstOrDefault(i => i.Name == p_name);
                if (item == null)
                {
                    throw new ArgumentException("No element named " + p_name);
                }
                return item;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = m_owner;
            base.InsertItem(index, item);
        }
    }

    public abstract class PlacedElement : NamedElement
    {
        public PointF Location { get; set; }
        public SizeF Size { get; set; }

        internal RectangleF Bounds
        {
            get { return new RectangleF(Location, Size); }
        }
    }

    public class Scale : NamedElement
    {
        /// <summary>
        /// Unlike Maximum, setting Minimum here does not invalidate the container, so a new minimum
        /// shows only after some other change or repaint; the real scale redraws its gauge when
        /// either end of the range changes.
        /// </summary>
        public double Minimum { get; set; }

        private double m_maximum = 100;
        public double Maximum
        {
            get { return m_maximum; }
            set { m_maximum = value; Repaint(); }
        }
    }

    public class Pointer : NamedElement
    {
        private double m_value;
        public double Value
        {
            get { return m_value; }
            set { m_value = value; Repaint(); }
        }

        /// <summary>Kept only: the stand-in does not animate.</summary>
        public bool DampeningEnabled { get; set; }
    }

    /// <summary>A gauge with one scale and one pointer to start with.</summary>
    public abstract class Gauge : PlacedElement
    {
        protected Gauge()
        {
            Scales = new NamedCollection<Scale>(this);
            Pointers = new NamedCollection<Pointer>(this);
            Scales.Add(new Scale { Name = "Default" });
            Pointers.Add(new Pointer { Name = "Pointer1" });
        }

        public NamedCollection<Scale> Scales { get; private set; }
        public NamedCollection<Pointer> Pointers { get; private set; }

        /// <summary>Where the value lies along the scale, 0 at the minimum and 1 at the maximum.</summary>
        internal double Fraction(double p_value)
        {
            Scale scale = Scales[0];
            double span = scale.Maximum - scale.Minimum;
            return span == 0 ? 0 : Math.Max(0, Math.Min(1, (p_value - scale.Minimum) / span));
        }

        internal double Value_At_Fraction(double p_fraction)
        {
            Scale scale = Scales[0];
            return scale.Minimum + Math.Max(0, Math.Min(1, p_fraction)) * (scale.Maximum - scale.Minimum);
        }

        internal abstract bool Hits_Pointer(Pointer p_pointer, PointF p_point);
        internal abstract double Value_At(PointF p_point);
        internal abstract void Paint(Graphics g, Font font);
    }

    /// <summary>A 270 degree arc from the lower left (minimum) clockwise to the lower right (maximum).</summary>
    public class CircularGauge : Gauge
    {
        private const float START_ANGLE = 135, SWEEP = 270;

        private PointF Center
        {
            get { return new PointF(Location.X + Size.Width / 2, Location.Y + Size.Height / 2); }
        }

        private float Radius
        {
            get { return Math.Min(Size.Width, Size.Height) / 2 - 4; }
        }

        private double Angle_Of(double p_value)
        {
            return (START_ANGLE + Fraction(p_value) * SWEEP) * Math.PI / 180;
        }

        internal override bool Hits_Pointer(Pointer p_pointer, PointF p_point)
        {
            double dx = p_point.X - Center.X, dy = p_point.Y - Center.Y;
            double distance = Math.Sqrt(dx * dx + dy * dy);
            double difference = Math.Abs(Math.IEEERemainder(Math.Atan2(dy, dx) - Angle_Of(p_pointer.Value), 2 * Math.PI));
            return distance > Radius * 0.25 && distance <= Radius && difference < 0.15;
        }

        internal override double Value_At(PointF p_point)
        {
            double angle = Math.Atan2(p_point.Y - Center.Y, p_point.X - Center.X) * 180 / Math.PI;
            double along = ((angle - START_ANGLE) % 360 + 360) % 360;
            if (along > SWEEP)
            {
                // Past either end: the nearer end.
                along = along > SWEEP + (360 - SWEEP) / 2 ? 0 : SWEEP;
            }
            return Value_At_Fraction(along / SWEEP);
        }

        internal override void Paint(Graphics g, Font font)
        {
            float r = Radius;
            g.DrawArc(Pens.DimGray, Center.X - r, Center.Y - r, 2 * r, 2 * r, START_ANGLE, SWEEP);
            g.DrawString(Scales[0].Minimum.ToString("0.###"), font, Brushes.Black, Center.X - r, Center.Y + r * 0.7f);
            g.DrawString(Scales[0].Maximum.ToString("0.###"), font, Brushes.Black, Center.X + r * 0.4f, Center.Y + r * 0.7f);
            foreach (Pointer pointer in Pointers)
            {
                double angle = Angle_Of(pointer.Value);
                g.DrawLine(Pens.Firebrick, Center, new PointF(Center.X + (float)(Math.Cos(angle) * r * 0.9), Center.Y + (float)(Math.Sin(angle) * r * 0.9)));
            }
        }
    }

    /// <summary>A bar: vertical (minimum at the bottom) when taller than wide, else horizontal (minimum at the left).</summary>
    public class LinearGauge : Gauge
    {
        private bool Vertical
        {
            get { return Size.Height > Size.Width; }
        }

        private PointF Point_Of(double p_value)
        {
            float fraction = (float)Fraction(p_value);
            return Vertical
                ? new PointF(Location.X + Size.Width / 2, Location.Y + Size.Height - fraction * Size.Height)
                : new PointF(Location.X + fraction * Size.Width, Location.Y + Size.Height / 2);
        }

        internal override bool Hits_Pointer(Pointer p_pointer, PointF p_point)
        {
            PointF at = Point_Of(p_pointer.Value);
            return Bounds.Contains(p_point) && (Vertical ? Math.Abs(p_point.Y - at.Y) : Math.Abs(p_point.X - at.X)) <= 4;
        }

        internal override double Value_At(PointF p_point)
        {
            return Value_At_Fraction(Vertical ? (Location.Y + Size.Height - p_point.Y) / Size.Height : (p_point.X - Location.X) / Size.Width);
        }

        internal override void Paint(Graphics g, Font font)
        {
            g.DrawRectangle(Pens.DimGray, Location.X, Location.Y, Size.Width, Size.Height);
            g.DrawString(Scales[0].Maximum.ToString("0.###"), font, Brushes.Black, Location.X + Size.Width + 2, Location.Y);
            g.DrawString(Scales[0].Minimum.ToString("0.###"), font, Brushes.Black, Location.X + Size.Width + 2, Location.Y + Size.Height - font.Height);
            foreach (Pointer pointer in Pointers)
            {
                PointF at = Point_Of(pointer.Value);
                if (Vertical)
                {
                    g.FillRectangle(Brushes.Firebrick, Location.X, at.Y - 2, Size.Width, 4);
                }
                else
                {
                    g.FillRectangle(Brushes.Firebrick, at.X - 2, Location.Y, 4, Size.Height);
                }
            }
        }
    }

    /// <summary>Shows its value as text; NaN shows blank.</summary>
    public class NumericIndicator : PlacedElement
    {
        private double m_value;
        public double Value
        {
            get { return m_value; }
            set { m_value = value; Repaint(); }
        }

        /// <summary>
        /// Stored only: this stub shows each new value at once, whereas the real indicator eases
        /// toward a new value while dampening is enabled.
        /// </summary>
        public bool DampeningEnabled { get; set; }
        public int DecimalPlaces { get; set; }
    }

    /// <summary>A lamp, filled with FillColor when Value is above 50 and only outlined otherwise.</summary>
    public class StateIndicator : PlacedElement
    {
        private double m_value;
        public double Value
        {
            get { return m_value; }
            set { m_value = value; Repaint(); }
        }

        private Color m_fill_color = Color.Red;
        public Color FillColor
        {
            get { return m_fill_color; }
            set { m_fill_color = value; Repaint(); }
        }
    }

    public class GaugeLabel : PlacedElement
    {
        private string m_text = "";
        public string Text
        {
            get { return m_text; }
            set { m_text = value; Repaint(); }
        }

        private bool m_visible = true;
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; Repaint(); }
        }
    }

    public class GaugeContainer : Control
    {
        private Gauge m_drag_gauge;
        private Pointer m_drag_pointer;

        public GaugeContainer()
        {
            CircularGauges = new NamedCollection<CircularGauge>(this);
            LinearGauges = new NamedCollection<LinearGauge>(this);
            NumericIndicators = new NamedCollection<NumericIndicator>(this);
            StateIndicators = new NamedCollection<StateIndicator>(this);
            Labels = new NamedCollection<GaugeLabel>(this);
            DoubleBuffered = true;
        }

        public NamedCollection<CircularGauge> CircularGauges { get; private set; }
        public NamedCollection<LinearGauge> LinearGauges { get; private set; }
        public NamedCollection<NumericIndicator> NumericIndicators { get; private set; }
        public NamedCollection<StateIndicator> StateIndicators { get; private set; }
        public NamedCollection<GaugeLabel> Labels { get; private set; }

        public event PointerPositionChangeEventHandler PointerPositionChange;

        private Gauge[] Gauges
        {
            get { return CircularGauges.Cast<Gauge>().Concat(LinearGauges).ToArray(); }
        }

        /// <summary>The element under the point: a pointer first, then a lamp, an indicator, a label or a gauge.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            PointF point = new PointF(x, y);
            Gauge gauge;
            Pointer pointer = Pointer_At(point, out gauge);
            if (pointer != null)
            {
                return new HitTestResult { Success = true, Name = pointer.Name };
            }
            PlacedElement element = StateIndicators.Cast<PlacedElement>().Concat(NumericIndicators)
                .Concat(Labels.Where(l => l.Visible)).Concat(Gauges).FirstOrDefault(e => e.Bounds.Contains(point));
            return element == null ? new HitTestResult() : new HitTestResult { Success = true, Name = element.Name };
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_drag_pointer = Pointer_At(e.Location, out m_drag_gauge);
            }
            base.OnMouseDown(e);
        }

        /// <summary>The first pointer under the point, and its gauge; null when there is none.</summary>
        private Pointer Pointer_At(PointF p_point, out Gauge p_gauge)
        {
            foreach (Gauge gauge in Gauges)
            {
                Pointer pointer = gauge.Pointers.FirstOrDefault(p => gauge.Hits_Pointer(p, p_point));
                if (pointer != null)
                {
                    p_gauge = gauge;
                    return pointer;
                }
            }
            p_gauge = null;
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_drag_pointer != null)
            {
                m_drag_pointer.Value = m_drag_gauge.Value_At(e.Location);
                if (PointerPositionChange != null)
                {
                    PointerPositionChange(this, new PointerPositionChangeArg(m_drag_pointer.Name));
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_drag_gauge = null;
            m_drag_pointer = null;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            foreach (Gauge gauge in Gauges)
            {
                gauge.Paint(g, Font);
            }
            foreach (NumericIndicator indicator in NumericIndicators)
            {
                g.DrawRectangle(Pens.DimGray, Rectangle.Round(indicator.Bounds));
                string text = double.IsNaN(indicator.Value) ? "" : indicator.Value.ToString("F" + indicator.DecimalPlaces);
                g.DrawString(text, Font, Brushes.Black, indicator.Bounds);
            }
            foreach (StateIndicator lamp in StateIndicators)
            {
                // A fixed threshold of 50 stands in here for the real state indicator's states,
                // which pick its look from value ranges set up by the program.
                if (lamp.Value > 50)
                {
                    using (Brush brush = new SolidBrush(lamp.FillColor))
                    {
                        g.FillEllipse(brush, lamp.Bounds);
                    }
                }
                g.DrawEllipse(Pens.DimGray, lamp.Bounds.X, lamp.Bounds.Y, lamp.Bounds.Width, lamp.Bounds.Height);
            }
            foreach (GaugeLabel label in Labels.Where(l => l.Visible))
            {
                g.DrawString(label.Text, Font, Brushes.Black, label.Bounds);
            }
        }
    }
}
