// Stand-in for the chart control of System.Windows.Forms.DataVisualization, which Mono ships only
// as an empty stub (Chart.BeginInit and adding a chart area throw NotImplementedException). It has
// just the members the program's chart screens use, holds their series and draws them plainly:
// lines for Line series, bars for Column series, axes with their range and titles, and a legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Column }

    public enum Docking { Top, Right, Bottom, Left }

    public enum ChartImageAlignmentStyle { TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left, Center }

    public class Axis
    {
        public string Title = "";
        public Font TitleFont = SystemFonts.DefaultFont;
        public bool IsStartedFromZero = true;
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public bool IsTextAutoFit { get; set; }
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
    }

    public class DataPoint
    {
        /// <summary>
        /// The real library's DataPoint.XValue is a double (string X values go to the axis label);
        /// this stub keeps the object as given, which lets a caller read back a string category.
        /// </summary>
        public object XValue;
        public double YValue;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint AddXY(object xValue, double yValue)
        {
            DataPoint point = new DataPoint { XValue = xValue, YValue = yValue };
            Add(point);
            return point;
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public Series() { }
        public Series(string name) { Name = name; }
    }

    public class ChartNamedElementCollection<T> : Collection<T>
    {
        private readonly Func<T, string> name;
        private readonly Func<string, T> create;
        internal ChartNamedElementCollection(Func<T, string> name, Func<string, T> create) { this.name = name; this.create = create; }
        /// <summary>
        /// A name that is not present throws InvalidOperationException from First here, whereas the
        /// library's indexer throws ArgumentException.
        /// </summary>
        public T this[string key] { get { return this.First(item => name(item) == key); } }
        public T Add(string key)
        {
            T item = create(key);
            Add(item);
            return item;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        private static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet, Color.Goldenrod, Color.Teal, Color.Brown, Color.DeepPink, Color.Olive, Color.SlateGray };

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(a => a.Name, n => new ChartArea(n));
            Legends = new ChartNamedElementCollection<Legend>(l => l.Name, n => new Legend { Name = n });
            Series = new ChartNamedElementCollection<Series>(s => s.Name, n => new Series(n));
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Only the first chart area is drawn, and the legend always sits at the right. The
            // series' ChartArea and Legend names, and each Legend's Docking and Font, are ignored,
            // unlike the library, which lays out each area and places each legend by its docking.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            List<Charting.Series> shown = Series.Where(s => s.Points.Count > 0).ToList();
            int legendWidth = shown.Count > 0 ? 160 : 0;
            Rectangle plot = new Rectangle(70, 20, Math.Max(10, Width - 100 - legendWidth), Math.Max(10, Height - 80));
            g.DrawRectangle(Pens.Black, plot);
            if (shown.Count == 0) return;

            // Column series plot against the category index; line series against their X value.
            Func<DataPoint, int, double> x = (p, i) => p.XValue is string ? i : Convert.ToDouble(p.XValue);
            List<double> xs = new List<double>(), ys = new List<double>();
            foreach (Charting.Series s in shown)
            {
                xs.AddRange(s.Points.Select((p, i) => x(p, i)));
                ys.AddRange(s.Points.Select(p => p.YValue));
            }
            if (shown.Any(s => s.ChartType == SeriesChartType.Column)) { xs.Add(-0.5); xs.Add(xs.Max() + 0.5); ys.Add(0); }
            if (area.AxisY.IsStartedFromZero) ys.Add(0);
            if (area.AxisX.IsStartedFromZero && shown.All(s => s.ChartType == SeriesChartType.Line)) xs.Add(0);
            double x0 = xs.Min(), x1 = xs.Max(), y0 = ys.Min(), y1 = ys.Max();
            if (x1 == x0) { x0 -= 1; x1 += 1; }
            if (y1 == y0) { y0 -= 1; y1 += 1; }
            Func<double, float> px = v => (float)(plot.Left + (v - x0) / (x1 - x0) * plot.Width);
            Func<double, float> py = v => (float)(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height);

            g.DrawString(y1.ToString("G4"), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(y0.ToString("G4"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            if (shown.All(s => s.ChartType == SeriesChartType.Line))
            {
                g.DrawString(x0.ToString("G4"), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
                g.DrawString(x1.ToString("G4"), Font, Brushes.Black, plot.Right - 40, plot.Bottom + 2);
            }
            g.DrawString(area.AxisX.Title, area.AxisX.TitleFont, Brushes.Black, plot.Left + plot.Width / 3, plot.Bottom + 20);
            g.DrawString(area.AxisY.Title, area.AxisY.TitleFont, Brushes.Black, 2, plot.Top + plot.Height / 2);

            int columns = shown.Count(s => s.ChartType == SeriesChartType.Column), column = 0;
            for (int k = 0; k < shown.Count; k++)
            {
                Charting.Series s = shown[k];
                Color color = Palette[k % Palette.Length];
                if (s.ChartType == SeriesChartType.Column)
                {
                    float w = (px(1) - px(0)) * 0.8f / columns;
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        float left = px(i) - (px(1) - px(0)) * 0.4f + column * w, top = Math.Min(py(s.Points[i].YValue), py(0));
                        g.FillRectangle(new SolidBrush(color), left, top, w, Math.Abs(py(s.Points[i].YValue) - py(0)));
                        if (k == 0 && s.Points[i].XValue is string) g.DrawString((string)s.Points[i].XValue, Font, Brushes.Black, px(i) - 20, plot.Bottom + 2);
                    }
                    column++;
                }
                else
                {
                    PointF[] line = s.Points.Select((p, i) => new PointF(px(x(p, i)), py(p.YValue))).ToArray();
                    if (line.Length > 1) g.DrawLines(new Pen(color, s.BorderWidth), line);
                    foreach (PointF p in line) g.FillEllipse(new SolidBrush(color), p.X - 2, p.Y - 2, 4, 4);
                }
                g.FillRectangle(new SolidBrush(color), plot.Right + 10, plot.Top + k * 20 + 4, 12, 12);
                g.DrawString(s.Name, Font, Brushes.Black, plot.Right + 26, plot.Top + k * 20);
            }
        }
    }
}
