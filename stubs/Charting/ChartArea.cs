// Stand-in chart control: chart areas, their axes and the axis parts GameBot sets.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class LabelStyle
    {
        public int Angle { get; set; }
        public Font Font { get; set; }
        public double Interval { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid { }

    public class StripLine
    {
        public Color BackColor { get; set; } = Color.Empty;
    }

    public class Cursor
    {
        public double Interval { get; set; } = 1;
    }

    public class Axis
    {
        internal double Min, Max;
        internal float P0, P1;
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public int LineWidth { get; set; } = 1;
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public StripLinesCollection StripLines { get; } = new StripLinesCollection();

        // Pixel position of an axis value, from the chart's last layout.
        public double ValueToPixelPosition(double value)
        {
            return Max == Min ? P0 : P0 + (value - Min) / (Max - Min) * (P1 - P0);
        }
    }

    public class ChartArea
    {
        internal Rectangle Bounds, Plot;
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public Cursor CursorX { get; } = new Cursor();
        public bool IsSameFontSizeForAllAxes { get; set; }
    }
}
