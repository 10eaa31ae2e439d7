// Stand-in for the Dundas chart control library (Dundas.Charting.WinControl): a plain chart that draws
// no graphics. It keeps the charts' settings and points, paints each title's text and, for every enabled
// series, one line a point (series name, X and Y), and hit-tests the lines of the first series' points.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
    public enum BorderSkinStyle { None, Emboss }
    public enum ChartColorPalette { None, Dundas }
    public enum ChartDashStyle { NotSet, Solid }
    public enum ChartValueTypes { Auto, Double, Int, String }
    public enum GradientType { None, TopBottom }
    public enum LegendDocking { Top, Bottom, Left, Right }
    public enum LegendStyle { Column, Row, Table }
    public enum LightStyle { None, Simplistic, Realistic }
    public enum MarkerStyle { None, Circle }
    public enum ChartHatchStyle { None, Percent25 }
    public enum ChartElementType { Nothing, DataPoint, DataPointLabel }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ElementCollection<ChartArea>(this);
            Legends = new ElementCollection<Legend>(this);
            Series = new ElementCollection<Series>(this);
            Titles = new ElementCollection<Title>(this);
            BorderSkin = new BorderSkin();
            DoubleBuffered = true;
        }

        public ElementCollection<ChartArea> ChartAreas { get; private set; }
        public ElementCollection<Legend> Legends { get; private set; }
        public ElementCollection<Series> Series { get; private set; }
        public ElementCollection<Title> Titles { get; private set; }
        public BorderSkin BorderSkin { get; private set; }
        public Color BackGradientEndColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public Color BorderLineColor { get; set; }
        public ChartDashStyle BorderLineStyle { get; set; }
        public int BorderLineWidth { get; set; }
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult();
            // Unlike Dundas, which finds whatever element lies under the pixel in the drawn chart
            // and can report any series, this stub maps y to a painted text line and checks only
            // the first series. With Font.Height 13 and one title, y 40 gives 40 / 13 − 1 = 2, the
            // third point; a disabled first series gives Nothing.
            int line = y / Font.Height - Titles.Count;
            if (Series.Count > 0 && Series[0].Enabled && line >= 0 && line < Series[0].Points.Count && x >= 0 && x < Width)
            {
                result.ChartElementType = ChartElementType.DataPoint;
                result.PointIndex = line;
            }
            return result;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int line = 0;
            foreach (Title title in Titles)
                e.Graphics.DrawString(title.Text, Font, Brushes.Black, 0, Font.Height * line++);
            foreach (Series series in Series)
            {
                if (!series.Enabled)
                    continue;
                foreach (DataPoint point in series.Points)
                {
                    string y = point.LabelFormat == null ? point.Y.ToString() : point.Y.ToString(point.LabelFormat);
                    // Where Dundas draws a wider border or pulls an exploded slice out, this stub
                    // bolds the point's line or indents it 20 pixels. Only a CustomAttributes
                    // string exactly equal to "Exploded=true" indents; Dundas also reads Exploded
                    // when other attributes share the string.
                    using (Font font = new Font(Font, point.BorderWidth > 1 ? FontStyle.Bold : FontStyle.Regular))
                        e.Graphics.DrawString(series.Name + "   " + point.X + "   " + y, font, Brushes.Black,
                            point.CustomAttributes == "Exploded=true" ? 20 : 0, Font.Height * line++);
                }
            }
        }
    }

    public class ElementCollection<T> : Collection<T> where T : ChartElement
    {
        readonly Chart chart;

        public ElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name]
        {
            get
            {
                foreach (T element in this)
                    if (element.Name == name)
                        return element;
                throw new ArgumentException("No chart element named " + name);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public abstract class ChartElement
    {
        internal Chart Chart;
        public string Name { get; set; }

        internal void Repaint()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea3DStyle
    {
        public bool Clustered { get; set; }
        public bool Enable3D { get; set; }
        public LightStyle Light { get; set; }
        public int Perspective { get; set; }
        public int PointGapDepth { get; set; }
        public bool RightAngleAxes { get; set; }
        public int WallWidth { get; set; }
        public int XAngle { get; set; }
        public int YAngle { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public bool ShowEndLabels { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid();
        }

        public bool Interlaced { get; set; }
        public bool LabelsAutoFit { get; set; }
        public LabelStyle LabelStyle { get; private set; }
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; private set; }
    }

    public class ChartArea : ChartElement
    {
        public ChartArea()
        {
            Area3DStyle = new ChartArea3DStyle();
            AxisX = new Axis();
            AxisY = new Axis();
            Position = new ElementPosition();
        }

        public string AlignWithChartArea { get; set; }
        public ChartArea3DStyle Area3DStyle { get; private set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Color BackColor { get; set; }
        public Color BackGradientEndColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; }
        public ElementPosition Position { get; private set; }
        public Color ShadowColor { get; set; }

        public void ReCalc()
        {
            Repaint();
        }
    }

    public class Legend : ChartElement
    {
        public Legend()
        {
            Enabled = true;
            Position = new ElementPosition();
        }

        public StringAlignment Alignment { get; set; }
        public bool AutoFitText { get; set; }
        public Color BackColor { get; set; }
        public string DockToChartArea { get; set; }
        public LegendDocking Docking { get; set; }
        public bool Enabled { get; set; }
        public Font Font { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public ElementPosition Position { get; private set; }
    }

    public class Title : ChartElement
    {
        public ContentAlignment Alignment { get; set; }
        public Color Color { get; set; }
        public string DockToChartArea { get; set; }
        public Font Font { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public string Text { get; set; }
    }

    public class SmartLabels
    {
        public bool Enabled { get; set; }
    }

    public class Series : ChartElement
    {
        public Series()
        {
            Enabled = true;
            Points = new DataPointCollection(this);
            SmartLabels = new SmartLabels();
        }

        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public string ChartArea { get; set; }
        public string ChartType { get; set; }
        public Color Color { get; set; }
        public string CustomAttributes { get; set; }
        public bool Enabled { get; set; }
        public Color MarkerBorderColor { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public DataPointCollection Points { get; private set; }
        public int ShadowOffset { get; set; }
        public bool ShowLabelAsValue { get; set; }
        public SmartLabels SmartLabels { get; private set; }
        public string ToolTip { get; set; }
        public ChartValueTypes XValueType { get; set; }
        public ChartValueTypes YValueType { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;

        public DataPointCollection(Series series)
        {
            this.series = series;
        }

        // replaces the points with one a pair of xs and ys.
        public void DataBindXY(IEnumerable xs, IEnumerable ys)
        {
            Clear();
            IEnumerator y = ys.GetEnumerator();
            foreach (object x in xs)
            {
                y.MoveNext();
                DataPoint point = new DataPoint();
                point.X = x;
                point.Y = Convert.ToDouble(y.Current);
                Add(point);
            }
            series.Repaint();
        }
    }

    public class DataPoint
    {
        internal object X;
        internal double Y;
        string customAttributes = "";

        public DataPoint()
        {
            BorderWidth = 1;
        }

        public Color BackGradientEndColor { get; set; }
        public ChartHatchStyle BackHatchStyle { get; set; }
        public int BorderWidth { get; set; }
        public Color Color { get; set; }
        public string LabelFormat { get; set; }

        // kept as the library keeps it: without the blanks around '='.
        public string CustomAttributes
        {
            get { return customAttributes; }
            set { customAttributes = Regex.Replace(value, @"\s*=\s*", "="); }
        }
    }

    public class HitTestResult
    {
        public HitTestResult()
        {
            ChartElementType = ChartElementType.Nothing;
            PointIndex = -1;
        }

        public ChartElementType ChartElementType { get; set; }
        public int PointIndex { get; set; }
    }
}
