// Stand-in for the chart control assembly (System.Windows.Forms.DataVisualization.dll). Mono ships
// only an unimplemented shell of it, so this one gives the members that the Graphic tab calls: a
// control that keeps titled series of points and draws them as a line, points or an area, scaled
// to the points it holds, and tells which point lies under the mouse.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// This stub has only three chart types; the real SeriesChartType has many more, such as
    /// Column, Bar and Pie.
    /// </summary>
    public enum SeriesChartType { Point, Line, Area }

    public enum ChartValueType { DateTime }

    public enum ChartElementType { Nothing, DataPoint }

    /// <summary>A collection whose items can also be found by name.</summary>
    public class NamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> NameOf;
        private readonly Action<T> Added;

        internal NamedCollection(Func<T, string> NameOf, Action<T> Added = null) { this.NameOf = NameOf; this.Added = Added; }

        protected override void InsertItem(int Index, T Item)
        {
            base.InsertItem(Index, Item);
            Added?.Invoke(Item);
        }

        public T this[string Name] { get { return this.First(item => NameOf(item) == Name); } }
    }

    public class Title
    {
        public Title(string Text) { this.Text = Text; }
        public string Text { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class TitleCollection : NamedCollection<Title>
    {
        internal TitleCollection() : base(t => t.Text) { }

        public Title Add(string Text)
        {
            var title = new Title(Text);
            Add(title);
            return title;
        }
    }

    public class ElementPosition
    {
        public ElementPosition(float X, float Y, float Width, float Height) { this.X = X; this.Y = Y; this.Width = Width; this.Height = Height; }
        public float X { get; }
        public float Y { get; }
        public float Width { get; }
        public float Height { get; }
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public Color TitleForeColor { get; set; } = Color.Black;
        /// <summary>NaN scales the axis to the points.</summary>
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
    }

    public class ChartArea
    {
        public ChartArea(string Name) { this.Name = Name; }
        public string Name { get; }
        /// <summary>
        /// This stub fixes a 10 percent margin on each side, while the real chart area sizes its
        /// inner plot automatically by default.
        /// </summary>
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition(10, 10, 80, 80);
        public Axis AxisY { get; } = new Axis();
        internal Chart Owner;
        internal double Low, High;

        /// <summary>Sets the Y range from the points of the series drawn in this area.</summary>
        public void RecalculateAxesScale()
        {
            double[] values = Owner.Series.Where(s => s.ChartArea == Name).SelectMany(s => s.Points).Select(p => p.YValues[0]).ToArray();
            // The real chart by default starts the Y axis from zero and rounds its ends to whole
            // intervals; this stub scales exactly to the lowest and highest first Y values. For
            // example, points 3 and 7 give Low 3 and High 7. A single value of 5 gives 5 to 5,
            // which the next line widens to 4 to 6. No points give 0 to 1.
            Low = double.IsNaN(AxisY.Minimum) ? (values.Length > 0 ? values.Min() : 0) : AxisY.Minimum;
            High = double.IsNaN(AxisY.Maximum) ? (values.Length > 0 ? values.Max() : 1) : AxisY.Maximum;
            if (High <= Low) { Low -= 1; High += 1; }
        }
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }
        /// <summary>
        /// This stub keeps AxisLabel but never draws it, while the real chart writes it under its
        /// point on the X axis.
        /// </summary>
        public string AxisLabel { get; set; } = "";
        public string Label { get; set; } = "";
        public bool IsValueShownAsLabel { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>The X value (the caller's time text) becomes the point's axis label; points are placed by their order.</summary>
        public int AddXY(object XValue, params object[] YValue)
        {
            var point = new DataPoint { YValues = YValue.Select(Convert.ToDouble).ToArray(), AxisLabel = Convert.ToString(XValue) };
            Add(point);
            return Count - 1;
        }
    }

    public class Series
    {
        public Series(string Name) { this.Name = Name; }
        public string Name { get; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        /// <summary>
        /// This stub stores XValueType but never reads it, and its enum holds only DateTime, which
        /// is therefore the default. In the real chart the enum has many values, the default is
        /// Auto, and the value decides how X values are handled.
        /// </summary>
        public ChartValueType XValueType { get; set; }
        public string ChartArea { get; set; }
        public Color Color { get; set; } = Color.Blue;
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    public class Chart : Control
    {
        public TitleCollection Titles { get; } = new TitleCollection();
        public NamedCollection<ChartArea> ChartAreas { get; }
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>(s => s.Name);

        public Chart()
        {
            ChartAreas = new NamedCollection<ChartArea>(a => a.Name, a => a.Owner = this);
            DoubleBuffered = true;
            BackColor = Color.White;
            Height = 300;
        }

        /// <summary>The plot rectangle of an area, from its inner plot position in percent of the control.</summary>
        private RectangleF PlotRectangle(ChartArea Area)
        {
            ElementPosition p = Area.InnerPlotPosition;
            return new RectangleF(Width * p.X / 100, Height * p.Y / 100, Width * p.Width / 100, Height * p.Height / 100);
        }

        private PointF Place(ChartArea Area, Series Series, int Index)
        {
            if (Area.High <= Area.Low) Area.RecalculateAxesScale();
            RectangleF plot = PlotRectangle(Area);
            float x = plot.Left + (Series.Points.Count < 2 ? plot.Width / 2 : plot.Width * Index / (Series.Points.Count - 1));
            double y = Math.Max(Area.Low, Math.Min(Area.High, Series.Points[Index].YValues[0]));
            return new PointF(x, (float)(plot.Bottom - plot.Height * (y - Area.Low) / (Area.High - Area.Low)));
        }

        private ChartArea AreaOf(Series Series)
        {
            return ChartAreas.FirstOrDefault(a => a.Name == Series.ChartArea) ?? ChartAreas.First();
        }

        /// <summary>Finds the data point drawn within a few pixels of (X, Y); of overlapping points, the newest, drawn last.</summary>
        public HitTestResult HitTest(int X, int Y)
        {
            if (ChartAreas.Count == 0) return new HitTestResult();
            foreach (Series series in Series)
            {
                ChartArea area = AreaOf(series);
                for (int i = series.Points.Count - 1; i >= 0; i--)
                {
                    PointF at = Place(area, series, i);
                    if (Math.Abs(at.X - X) <= 4 && Math.Abs(at.Y - Y) <= 4)
                        return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = series, PointIndex = i };
                }
            }
            return new HitTestResult();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float top = 2;
            foreach (Title title in Titles)
            {
                using (var brush = new SolidBrush(title.ForeColor))
                    g.DrawString(title.Text, Font, brush, (Width - g.MeasureString(title.Text, Font).Width) / 2, top);
                top += Font.Height;
            }
            foreach (ChartArea area in ChartAreas)
            {
                area.RecalculateAxesScale();
                RectangleF plot = PlotRectangle(area);
                g.DrawRectangle(Pens.Gray, plot.X, plot.Y, plot.Width, plot.Height);
                using (var brush = new SolidBrush(area.AxisY.TitleForeColor))
                    g.DrawString(area.AxisY.Title, Font, brush, 2, plot.Top + plot.Height / 2);
                g.DrawString(area.High.ToString("G4"), Font, Brushes.Black, 2, plot.Top);
                g.DrawString(area.Low.ToString("G4"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            }
            foreach (Series series in Series.Where(s => s.Points.Count > 0 && ChartAreas.Count > 0))
            {
                ChartArea area = AreaOf(series);
                PointF[] points = Enumerable.Range(0, series.Points.Count).Select(i => Place(area, series, i)).ToArray();
                using (var pen = new Pen(series.Color, series.BorderWidth))
                using (var brush = new SolidBrush(series.Color))
                {
                    if (series.ChartType == SeriesChartType.Point || points.Length == 1)
                        foreach (PointF p in points) g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                    else if (series.ChartType == SeriesChartType.Line)
                        g.DrawLines(pen, points);
                    else
                    {
                        float bottom = PlotRectangle(area).Bottom;
                        g.FillPolygon(brush, new[] { new PointF(points[0].X, bottom) }.Concat(points).Concat(new[] { new PointF(points.Last().X, bottom) }).ToArray());
                    }
                }
                for (int i = 0; i < points.Length; i++)
                    if (series.Points[i].IsValueShownAsLabel)
                        g.DrawString(series.Points[i].Label, Font, Brushes.Black, points[i].X + 4, points[i].Y - Font.Height);
            }
        }
    }
}
