/*
 * Runs a callback a set number of times on a repeating System.Timers.Timer. Each tick calls the
 * run delegate until the limit is reached; the next tick then disposes the timer and calls the
 * final delegate once. StartTimer and StopTimer switch ticking on and off, and StopTimer(true)
 * also releases the timer.
 */
namespace GameBot
{
    public class GloryTimer : IGloryTimer
    {
        /// <summary>
        /// 委托 循环执行
        /// </summary>
        public delegate void dgTimerRun();

        /// <summary>
        /// 委托 最终执行
        /// </summary>
        public delegate void dgTimerFinal();

        public System.Timers.Timer m_ovTheTimer = new System.Timers.Timer();

        private int m_iRunTimes = 0;

        /// <summary>
        /// A limit of 0 or less makes every tick do nothing, so the timer keeps firing without
        /// calling either delegate.
        /// </summary>
        private int m_iLimitTimes = 0;

        private dgTimerRun m_dgTimerRun = null;

        private dgTimerFinal m_dgTimerFinal = null;

        public GloryTimer(double interval, bool startNow, int p_iTimes, dgTimerRun p_dgTimerRun, dgTimerFinal p_dgTimerFinal = null)
        {
            m_iRunTimes = 0;

            m_ovTheTimer.AutoReset = true;

            // The interval is in milliseconds.
            m_ovTheTimer.Interval = interval;

            m_ovTheTimer.Elapsed += new System.Timers.ElapsedEventHandler(TheTimer_Elapsed);

            m_ovTheTimer.Enabled = startNow;

            m_iLimitTimes = p_iTimes;

            m_dgTimerRun = p_dgTimerRun;

            m_dgTimerFinal = p_dgTimerFinal;
        }

        /// <summary>
        /// 开始计时
        /// </summary>
        public void StartTimer()
        {
            m_ovTheTimer.Enabled = true;
        }

        /// <summary>
        /// 暂停
        /// </summary>
        public void StopTimer(bool p_isRelease)
        {
            m_ovTheTimer.Enabled = false;

            if (p_isRelease == true)
            {
                // 释放对象
                m_ovTheTimer.Close();

                m_ovTheTimer.Dispose();
            }
        }

        /// <summary>
        /// DoSomething
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TheTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (m_iLimitTimes > 0)
            {
                // 是否继续执行
                if (m_iRunTimes >= m_iLimitTimes)
                {
                    // 执行完毕
                    m_iRunTimes = 0;

                    // Zeroing the limit makes any tick that arrives after the stop fail the outer
                    // check and do nothing.
                    m_iLimitTimes = 0;

                    // 释放计时器
                    StopTimer(true);

                    // 执行完指定次数后 以一个委托被调用
                    if (m_dgTimerFinal != null)
                    {
                        m_dgTimerFinal();
                    }
                }
                else
                {
                    // 未达成指定执行次数
                    // 继续
                    if (m_dgTimerRun != null)
                    {
                        m_dgTimerRun();
                    }

                    // The count rises only after the run delegate returns.
                    m_iRunTimes++;
                }
            }
        }
    }
}
