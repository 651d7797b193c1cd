namespace GameBot
{
    /// <summary>
    /// K線走勢繪圖策略: values are the chart, the series index, then what each strategy casts.
    /// </summary>
    public interface IDrawKTrendStrategy
    {
        void DrawKTrend(params object[] values);
    }
}
