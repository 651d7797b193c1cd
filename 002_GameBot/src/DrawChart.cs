/*
 * Holds one K-trend drawing strategy given at construction and passes ExecuteDraw's argument array
 * to it unchanged, so the argument layout is set by the strategy. ClearTrendPoint empties one
 * chart series so that a redraw does not add to old points.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot {
    public class DrawChart {
        /// <summary>
        /// 設置繪圖策略
        /// </summary>
        private IDrawKTrendStrategy m_I_Drawstrategy { get; set; }

        public DrawChart(IDrawKTrendStrategy p_I_strategy) {
            this.m_I_Drawstrategy = p_I_strategy;
        }

        /// <summary>
        /// 執行策略繪圖模式
        /// </summary>
        /// <param name="values">繪圖用參數</param>
        public void ExecuteDraw(params object[] values) {
            m_I_Drawstrategy.DrawKTrend(values);
        }

        public void ClearTrendPoint(Chart p_chartKtrend, int p_iSeriesIndex)
        {
            if (p_chartKtrend.Series[p_iSeriesIndex].Points.Count > 0)
            {
                // 清除現有的表格數據，重新計算
                p_chartKtrend.Series[p_iSeriesIndex].Points.Clear();
            }
        }
    }
}
