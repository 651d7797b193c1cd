/*
 * Holds one histogram strategy given at construction and forwards each draw call to it, so
 * swapping the IDrawHistogramStrategy changes how the chart is drawn; it can also empty one series
 * of a chart.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 實作策略介面，策略模式
    /// </summary>
    public class DrawChartHistogram
    {
        private IDrawHistogramStrategy m_I_DrawHistogramStrategy;
        public DrawChartHistogram(IDrawHistogramStrategy p_I_DrawHistogramStrategy)
        {
            m_I_DrawHistogramStrategy = p_I_DrawHistogramStrategy;
        }
        /// <summary>
        /// The argument array goes to the strategy unchanged, so its layout is set by whatever that
        /// strategy reads.
        /// </summary>
        public void ExecuteDraw(params object[] values)
        {
            m_I_DrawHistogramStrategy.DrawHistogram(values);
        }

        public void ClearTrendPoint(Chart p_chartKtrend, int p_iSeriesIndex)
        {
            // Clears only when the series has points; an index outside the chart's series
            // collection throws.
            if (p_chartKtrend.Series[p_iSeriesIndex].Points.Count > 0)
            {
                p_chartKtrend.Series[p_iSeriesIndex].Points.Clear();
            }
        }
    }
}
