// Stand-in chart control: the enums of the chart namespace that GameBot uses.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Column, Area }
    public enum MarkerStyle { None, Circle }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum LabelOutsidePlotAreaStyle { Yes, No, Partial }
    [Flags] public enum LabelAlignmentStyles { Top = 1, Bottom = 2, Right = 4, Left = 8, TopLeft = 16, TopRight = 32, BottomLeft = 64, BottomRight = 128, Center = 256 }
    public enum ChartElementType { Nothing, DataPoint, Axis, TickMarks, PlottingArea }
}
