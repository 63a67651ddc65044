// Stand-in for the chart control System.Windows.Forms.DataVisualization.Charting, whose Chart
// throws NotImplementedException under Mono (Chart.BeginInit), so the framework assembly is not
// referenced. Only the types and members that src/LTE431.cs and its designer use are here: a
// plain Control that draws each series as a line over its chart area (Y from the axis limits,
// X from the points' time) and the legend names; titles and axis styling are kept, not drawn.
// GetToolTipText is raised when the mouse is over a point of the first series.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, True, False }
    public enum ChartColorPalette { None, SemiTransparent }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum ChartElementType { Nothing, DataPoint }
    public enum ChartValueType { Auto, Double, DateTime }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum MarkerStyle { None, Square, Circle }
    public enum ScrollBarButtonStyles { None, ResetZoom, SmallScroll, All }
    public enum SeriesChartType { Line, FastLine }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            // A name that no element has makes First throw InvalidOperationException here, where
            // the library's indexer throws ArgumentException.
            get { return this.First(x => x.Name == name); }
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; }
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
        public int LineWidth { get; set; }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
        public bool IsStaggered { get; set; }
    }

    public class AxisScrollBar
    {
        public Color ButtonColor { get; set; }
        public ScrollBarButtonStyles ButtonStyle { get; set; }
        public bool IsPositionedInside { get; set; }
        public Color LineColor { get; set; }
        public double Size { get; set; }
    }

    public class AxisScaleView
    {
        /// <summary>
        /// The body is empty, so no zoom is undone; the library's ZoomReset goes back the given
        /// number of earlier views.
        /// </summary>
        public void ZoomReset(int numberOfViews)
        {
        }
    }

    public class Axis
    {
        public Axis()
        {
            Minimum = double.NaN;
            Maximum = double.NaN;
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid();
            ScaleView = new AxisScaleView();
            ScrollBar = new AxisScrollBar();
        }

        public AxisEnabled Enabled { get; set; }
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public double IntervalOffset { get; set; }
        public LabelStyle LabelStyle { get; private set; }
        public Grid MajorGrid { get; private set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public AxisScaleView ScaleView { get; private set; }
        public AxisScrollBar ScrollBar { get; private set; }
        public string Title { get; set; }
        public StringAlignment TitleAlignment { get; set; }
    }

    public class Cursor
    {
        public double Interval { get; set; }
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            CursorX = new Cursor();
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Color BackColor { get; set; }
        public Cursor CursorX { get; private set; }
    }

    public class Legend : ChartNamedElement
    {
    }

    public class Title : ChartNamedElement
    {
    }

    public class DataPoint
    {
        public DataPoint()
        {
            YValues = new double[1];
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Replaces the points by pairs of the two lists (a DateTime X is stored as an OLE date).</summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            // Only the first Y list is read, one value per point, and pairing stops at the shorter
            // list; the library fills a YValues entry from each list passed.
            IEnumerator y = yValues[0].GetEnumerator();
            foreach (object x in xValue)
            {
                if (!y.MoveNext())
                {
                    break;
                }
                DataPoint point = new DataPoint();
                point.XValue = x is DateTime ? ((DateTime)x).ToOADate() : Convert.ToDouble(x);
                point.YValues[0] = Convert.ToDouble(y.Current);
                Add(point);
            }
        }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection();
            BorderWidth = 1;
        }

        public int BorderWidth { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public string Legend { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public DataPointCollection Points { get; private set; }
        public int ShadowOffset { get; set; }
        public ChartValueType XValueType { get; set; }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public int PointIndex { get; set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        public ToolTipEventArgs(HitTestResult result)
        {
            HitTestResult = result;
            Text = "";
        }

        public HitTestResult HitTestResult { get; private set; }
        public string Text { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Colors = { Color.Red, Color.Lime, Color.Yellow, Color.Cyan, Color.Magenta, Color.Orange, Color.White, Color.DodgerBlue };
        private readonly ToolTip toolTip = new ToolTip();

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>();
            Legends = new ChartNamedElementCollection<Legend>();
            Series = new ChartNamedElementCollection<Series>();
            Titles = new ChartNamedElementCollection<Title>();
            DoubleBuffered = true;
        }

        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartNamedElementCollection<Legend> Legends { get; private set; }
        public ChartColorPalette Palette { get; set; }
        public ChartNamedElementCollection<Series> Series { get; private set; }
        public ChartNamedElementCollection<Title> Titles { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private Rectangle PlotArea
        {
            get { return new Rectangle(50, 30, Math.Max(1, Width - 160), Math.Max(1, Height - 60)); }
        }

        private void Range(out double xMin, out double xMax, out double yMin, out double yMax)
        {
            // The points of every series share one range, and only the first area's Y axis limits
            // apply, whatever area a series names; the library scales each area by its own axes.
            DataPoint[] points = Series.SelectMany(s => s.Points).ToArray();
            Axis y = ChartAreas.Count > 0 ? ChartAreas[0].AxisY : new Axis();
            xMin = points.Length > 0 ? points.Min(p => p.XValue) : 0;
            xMax = points.Length > 0 ? points.Max(p => p.XValue) : 1;
            yMin = !double.IsNaN(y.Minimum) ? y.Minimum : points.Length > 0 ? points.Min(p => p.YValues[0]) : 0;
            yMax = !double.IsNaN(y.Maximum) ? y.Maximum : points.Length > 0 ? points.Max(p => p.YValues[0]) : 1;
            if (xMax <= xMin)
            {
                xMax = xMin + 1;
            }
            if (yMax <= yMin)
            {
                yMax = yMin + 1;
            }
        }

        private PointF Place(DataPoint point)
        {
            double xMin, xMax, yMin, yMax;
            Range(out xMin, out xMax, out yMin, out yMax);
            Rectangle area = PlotArea;
            return new PointF((float)(area.Left + (point.XValue - xMin) / (xMax - xMin) * area.Width),
                (float)(area.Bottom - (point.YValues[0] - yMin) / (yMax - yMin) * area.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle area = PlotArea;
            using (Brush back = new SolidBrush(ChartAreas.Count > 0 ? ChartAreas[0].BackColor : Color.White))
            {
                g.FillRectangle(back, area);
            }
            g.DrawRectangle(Pens.Gray, area);
            double xMin, xMax, yMin, yMax;
            Range(out xMin, out xMax, out yMin, out yMax);
            g.DrawString(yMax.ToString("G4"), Font, Brushes.Black, 2, area.Top);
            g.DrawString(yMin.ToString("G4"), Font, Brushes.Black, 2, area.Bottom - Font.Height);
            for (int i = 0; i < Series.Count; i++)
            {
                // Palette is not read: a series with no color of its own takes one from this fixed
                // list by its index, wrapping after eight, where the library takes it from the
                // chosen palette.
                Color color = Series[i].Color.IsEmpty ? Colors[i % Colors.Length] : Series[i].Color;
                using (Pen pen = new Pen(color, Series[i].BorderWidth))
                using (Brush brush = new SolidBrush(color))
                {
                    PointF[] line = Series[i].Points.Select(Place).ToArray();
                    if (line.Length > 1)
                    {
                        g.DrawLines(pen, line);
                    }
                    foreach (PointF p in line)
                    {
                        g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                    }
                    g.FillRectangle(brush, area.Right + 10, area.Top + i * Font.Height + 4, 10, 10);
                }
                g.DrawString(Series[i].Name, Font, Brushes.Black, area.Right + 24, area.Top + i * Font.Height);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            HitTestResult hit = new HitTestResult();
            if (Series.Count > 0)
            {
                for (int i = 0; i < Series[0].Points.Count; i++)
                {
                    PointF p = Place(Series[0].Points[i]);
                    if (Math.Abs(p.X - e.X) < 5 && Math.Abs(p.Y - e.Y) < 5)
                    {
                        hit.ChartElementType = ChartElementType.DataPoint;
                        hit.PointIndex = i;
                    }
                }
            }
            ToolTipEventArgs args = new ToolTipEventArgs(hit);
            if (GetToolTipText != null)
            {
                GetToolTipText(this, args);
            }
            if (args.Text != toolTip.GetToolTip(this))
            {
                toolTip.SetToolTip(this, args.Text);
            }
        }
    }
}
