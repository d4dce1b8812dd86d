// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build throws
// NotImplementedException. A plain control: it keeps its chart areas, legends and series with
// their points, and shows each point's legend text (or x value) with its y value as text. It draws
// no chart.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100,
        Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie,
        Doughnut, Stock, Candlestick, Range, SplineRange, RangeBar, RangeColumn, Radar, Polar,
        ErrorBar, BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure, Funnel, Pyramid
    }

    public enum ChartValueType
    {
        Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset
    }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            // A name no element has makes First throw InvalidOperationException here; the real
            // collection throws ArgumentException.
            get { return this.First(e => e.Name == name); }
        }
    }

    public class ChartArea : ChartNamedElement
    {
    }

    public class Legend : ChartNamedElement
    {
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        public string Label { get; set; }

        public string LegendText { get; set; }

        public bool IsValueShownAsLabel { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point; a DateTime x value is kept as an OLE automation date.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            double x = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            // Only the first y value is kept, and a non-numeric string x throws here, while the
            // real AddXY keeps every y value and takes string x values as labels.
            Add(new DataPoint(x, Convert.ToDouble(yValue[0], CultureInfo.InvariantCulture)));
            return Count - 1;
        }
    }

    public class Series : ChartNamedElement
    {
        private readonly DataPointCollection points = new DataPointCollection();

        public Series()
        {
        }

        public Series(string name)
        {
            Name = name;
        }

        public string ChartArea { get; set; }

        public string Legend { get; set; }

        /// <summary>
        /// Defaults to Point here, the first enum member; the real Series starts as Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; }

        public ChartValueType XValueType { get; set; }

        public DataPointCollection Points { get { return points; } }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private readonly ChartNamedElementCollection<ChartArea> chartAreas = new ChartNamedElementCollection<ChartArea>();
        private readonly ChartNamedElementCollection<Legend> legends = new ChartNamedElementCollection<Legend>();
        private readonly SeriesCollection series = new SeriesCollection();

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get { return chartAreas; } }

        public ChartNamedElementCollection<Legend> Legends { get { return legends; } }

        public SeriesCollection Series { get { return series; } }

        /// <summary>What the control shows: each series' name, then a line per point.</summary>
        public override string Text
        {
            get
            {
                StringBuilder text = new StringBuilder();
                foreach (Series s in series)
                {
                    text.AppendLine(s.Name);
                    foreach (DataPoint p in s.Points)
                    {
                        string x = !String.IsNullOrEmpty(p.LegendText) ? p.LegendText
                            : s.XValueType == ChartValueType.Date || s.XValueType == ChartValueType.DateTime
                                ? DateTime.FromOADate(p.XValue).ToString("d", CultureInfo.CurrentCulture)
                                : p.XValue.ToString(CultureInfo.CurrentCulture);
                        text.AppendLine("  " + x + ": " + p.YValues[0].ToString(CultureInfo.CurrentCulture));
                    }
                }
                return text.ToString();
            }
            // Assigned text is dropped; the real Chart keeps it as any Control does.
            set { }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }
    }
}
