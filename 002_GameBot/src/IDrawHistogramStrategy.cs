namespace GameBot
{
    /// <summary>
    /// 柱狀圖繪圖策略: values are the chart, the series index, then what each strategy casts.
    /// </summary>
    public interface IDrawHistogramStrategy
    {
        void DrawHistogram(params object[] values);
    }
}
