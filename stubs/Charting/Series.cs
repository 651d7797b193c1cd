// Stand-in chart control: series, data points and the named collections that hold them.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class DataPoint
    {
        public DataPoint() { YValues = new double[] { 0 }; }
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new double[] { yValue }; }
        public DataPoint(double xValue, string yValues)
        {
            XValue = xValue;
            YValues = yValues.Split(',').Select(s => double.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray();
        }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed;
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, DataPoint item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; } = LabelOutsidePlotAreaStyle.Partial;
        public double MaxMovingDistance { get; set; } = 30;
        public LabelAlignmentStyles MovingDirection { get; set; } = LabelAlignmentStyles.Top;
    }

    public class Series
    {
        public Series() { Points.Changed = () => Owner?.Invalidate(); }
        internal Chart Owner;
        internal bool Indexed;
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.SteelBlue;
        public Color BorderColor { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public Font Font { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public Color MarkerColor { get; set; } = Color.Empty;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class NamedCollection<T> : Collection<T>
    {
        readonly Func<T, string> name; internal Action<T> Added;
        internal NamedCollection(Func<T, string> name) { this.name = name; }
        public T this[string key] => this.FirstOrDefault(x => name(x) == key);
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); }
    }

    public class SeriesCollection : NamedCollection<Series> { internal SeriesCollection() : base(s => s.Name) { } }
    public class ChartAreaCollection : NamedCollection<ChartArea> { internal ChartAreaCollection() : base(a => a.Name) { } }
    public class StripLinesCollection : Collection<StripLine> { }
}
