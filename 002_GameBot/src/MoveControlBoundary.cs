using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Animates a panel boundary with one Windows Forms timer. Each tick resizes the first control
    /// by one step and shifts the others by the same step, so they stay next to the moving edge.
    /// All moves share the timer, so starting a move replaces the controls, limit, step and
    /// interval stored by the previous one.
    /// </summary>
    public class MoveControlBoundary : IMoverControlBoundary
    {
        #region Variable
        private int m_iMaxLimitValue;
        private int m_iMinLimitValue;
        private int m_iMoveXpoint;
        private int m_iMoveYpoint;
        private Control m_ctlControl1;
        private Control m_ctlControl2;
        private Control m_ctlControl3;
        private Control m_ctlControl4;
        private Control m_ctlControl5;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the handlers can change control
        /// sizes and locations directly.
        /// </summary>
        private Timer m_oTimerObject = new Timer();
        #endregion Variable

        #region Function
        /// <summary>
        /// 移動邊界 右至左
        /// </summary>
        /// <param name="p_ctlControl1">要改變大小的控制項</param>
        /// <param name="p_iMininLimtValue">最小限制值</param>
        /// <param name="p_iMoveXpoint">移動寬度值</param>
        /// <param name="p_iInterval">執行間隔</param>
        /// <param name="p_ctlControl2">要移動的控制項</param>
        /// <param name="p_ctlControl3">要移動的控制項</param>
        /// <param name="p_ctlControl4">要移動的控制項</param>
        /// <param name="p_ctlControl5">要移動的控制項</param>
        public void MoveBoundaryRightToLeft(Control p_ctlControl1, int p_iMininLimtValue, int p_iMoveXpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null)
        {
            m_ctlControl1 = p_ctlControl1;
            m_ctlControl2 = p_ctlControl2;
            m_ctlControl3 = p_ctlControl3;
            m_ctlControl4 = p_ctlControl4;
            m_iMinLimitValue = p_iMininLimtValue;
            m_iMoveXpoint = p_iMoveXpoint;
            m_oTimerObject.Interval = p_iInterval;
            // Removing before adding keeps a single subscription, so repeated calls still move by
            // one step per tick instead of several. Removing the opposite handler stops an
            // earlier left-to-right move from undoing this one on the same ticks.
            m_oTimerObject.Tick -= new EventHandler(ChangeLeftToRight);
            m_oTimerObject.Tick -= new EventHandler(ChangeRightToLeft);
            m_oTimerObject.Tick += new EventHandler(ChangeRightToLeft);
            m_oTimerObject.Start();
        }
        /// <summary>
        /// 移動邊界 左至右
        /// </summary>
        /// <param name="p_ctlControl1">要改變大小的控制項</param>
        /// <param name="p_iMaxLimtValue">最大限制值</param>
        /// <param name="p_iMoveXpoint">移動寬度值</param>
        /// <param name="p_iInterval">執行間隔</param>
        /// <param name="p_ctlControl2">要移動的控制項</param>
        /// <param name="p_ctlControl3">要移動的控制項</param>
        /// <param name="p_ctlControl4">要移動的控制項</param>
        /// <param name="p_ctlControl5">要移動的控制項</param>
        public void MoveBoundaryLeftToRight(Control p_ctlControl1, int p_iMaxLimtValue, int p_iMoveXpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null)
        {
            m_ctlControl1 = p_ctlControl1;
            m_ctlControl2 = p_ctlControl2;
            m_ctlControl3 = p_ctlControl3;
            m_ctlControl4 = p_ctlControl4;
            m_iMaxLimitValue = p_iMaxLimtValue;
            m_iMoveXpoint = p_iMoveXpoint;
            m_oTimerObject.Interval = p_iInterval;
            // Removing before adding keeps a single subscription, so repeated calls still move by
            // one step per tick instead of several. Removing the opposite handler stops an
            // earlier right-to-left move from undoing this one on the same ticks.
            m_oTimerObject.Tick -= new EventHandler(ChangeRightToLeft);
            m_oTimerObject.Tick -= new EventHandler(ChangeLeftToRight);
            m_oTimerObject.Tick += new EventHandler(ChangeLeftToRight);
            m_oTimerObject.Start();
        }
        /// <summary>
        /// 移動邊界 下至上
        /// </summary>
        /// <param name="p_ctlControl1">要改變大小的控制項</param>
        /// <param name="p_iMininLimtValue">最小限制值</param>
        /// <param name="p_iMoveYpoint">移動高度值</param>
        /// <param name="p_iInterval">執行間隔</param>
        /// <param name="p_ctlControl2">要移動的控制項</param>
        /// <param name="p_ctlControl3">要移動的控制項</param>
        /// <param name="p_ctlControl4">要移動的控制項</param>
        /// <param name="p_ctlControl5">要移動的控制項</param>
        public void MoveBoundaryBottomToTop(Control p_ctlControl1, int p_iMininLimtValue, int p_iMoveYpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null)
        {
            m_ctlControl1 = p_ctlControl1;
            m_ctlControl2 = p_ctlControl2;
            m_ctlControl3 = p_ctlControl3;
            m_ctlControl4 = p_ctlControl4;
            m_ctlControl5 = p_ctlControl5;
            m_iMinLimitValue = p_iMininLimtValue;
            m_iMoveYpoint = p_iMoveYpoint;
            m_oTimerObject.Interval = p_iInterval;
            // Removing before adding keeps a single subscription, so repeated calls still move by
            // one step per tick instead of several. Removing the opposite handler stops an
            // earlier top-to-bottom move from undoing this one on the same ticks.
            m_oTimerObject.Tick -= new EventHandler(ChangeTopToBottom);
            m_oTimerObject.Tick -= new EventHandler(ChangeBottomToTop);
            m_oTimerObject.Tick += new EventHandler(ChangeBottomToTop);
            m_oTimerObject.Start();
        }
        /// <summary>
        /// 移動邊界 上至下
        /// </summary>
        /// <param name="p_ctlControl1">要改變大小的控制項</param>
        /// <param name="p_iMaxLimtValue">最大限制值</param>
        /// <param name="p_iMoveYpoint">移動高度值</param>
        /// <param name="p_iInterval">執行間隔</param>
        /// <param name="p_ctlControl2">要移動的控制項</param>
        /// <param name="p_ctlControl3">要移動的控制項</param>
        /// <param name="p_ctlControl4">要移動的控制項</param>
        /// <param name="p_ctlControl5">要移動的控制項</param>
        public void MoveBoundaryTopToBottom(Control p_ctlControl1, int p_iMaxLimtValue, int p_iMoveYpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null)
        {
            m_ctlControl1 = p_ctlControl1;
            m_ctlControl2 = p_ctlControl2;
            m_ctlControl3 = p_ctlControl3;
            m_ctlControl4 = p_ctlControl4;
            m_ctlControl5 = p_ctlControl5;
            m_iMaxLimitValue = p_iMaxLimtValue;
            m_iMoveYpoint = p_iMoveYpoint;
            m_oTimerObject.Interval = p_iInterval;
            // Removing before adding keeps a single subscription, so repeated calls still move by
            // one step per tick instead of several. Removing the opposite handler stops an
            // earlier bottom-to-top move from undoing this one on the same ticks.
            m_oTimerObject.Tick -= new EventHandler(ChangeBottomToTop);
            m_oTimerObject.Tick -= new EventHandler(ChangeTopToBottom);
            m_oTimerObject.Tick += new EventHandler(ChangeTopToBottom);
            m_oTimerObject.Start();
        }
        /// <summary>
        /// 改變右至左邊界大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeRightToLeft(object sender, EventArgs e)
        {
            // The limit is tested before the step. Stop does not end the current tick, so the step
            // below still runs on the tick that stops the timer.
            if (m_ctlControl1.Width <= m_iMinLimitValue)
            {
                m_oTimerObject.Stop();
            }
            m_ctlControl1.Width -= m_iMoveXpoint;
            // Controls 3 and 4 are moved whenever control 2 is set, so a call that passes control
            // 2 must also pass 3 and 4.
            if (m_ctlControl2 != null)
            {
                m_ctlControl2.Location = new Point(m_ctlControl2.Location.X - m_iMoveXpoint,
                                                m_ctlControl2.Location.Y);
                m_ctlControl3.Location = new Point(m_ctlControl3.Location.X - m_iMoveXpoint,
                                                m_ctlControl3.Location.Y);
                m_ctlControl4.Location = new Point(m_ctlControl4.Location.X - m_iMoveXpoint,
                                                m_ctlControl4.Location.Y);
            }
        }
        /// <summary>
        /// 改變左至右邊界大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeLeftToRight(object sender, EventArgs e)
        {
            // The limit is tested before the step. Stop does not end the current tick, so the step
            // below still runs on the tick that stops the timer.
            if (m_ctlControl1.Width >= m_iMaxLimitValue)
            {
                m_oTimerObject.Stop();
            }
            m_ctlControl1.Width += m_iMoveXpoint;
            // Controls 3 and 4 are moved whenever control 2 is set, so a call that passes control
            // 2 must also pass 3 and 4.
            if (m_ctlControl2 != null)
            {
                m_ctlControl2.Location = new Point(m_ctlControl2.Location.X + m_iMoveXpoint,
                                        m_ctlControl2.Location.Y);
                m_ctlControl3.Location = new Point(m_ctlControl3.Location.X + m_iMoveXpoint,
                                        m_ctlControl3.Location.Y);
                m_ctlControl4.Location = new Point(m_ctlControl4.Location.X + m_iMoveXpoint,
                                        m_ctlControl4.Location.Y);
            }
        }
        /// <summary>
        /// 改變下至上邊界大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeBottomToTop(object sender, EventArgs e)
        {
            // The height limit is tested before the step. The step below still runs on the tick
            // that stops the timer.
            if (m_ctlControl1.Height <= m_iMinLimitValue)
            {
                m_oTimerObject.Stop();
            }
            m_ctlControl1.Height -= m_iMoveYpoint;
            // Each following control is checked on its own here, so any of them may be left out.
            // Each one moves up by the same step the height shrinks.
            if (m_ctlControl2 != null)
            {
                m_ctlControl2.Location = new Point(m_ctlControl2.Location.X,
                                            m_ctlControl2.Location.Y - m_iMoveYpoint);
            }
            if (m_ctlControl3 != null)
            {
                m_ctlControl3.Location = new Point(m_ctlControl3.Location.X,
                                            m_ctlControl3.Location.Y - m_iMoveYpoint);
            }

            if (m_ctlControl4 != null)
            {
                m_ctlControl4.Location = new Point(m_ctlControl4.Location.X,
                                                m_ctlControl4.Location.Y - m_iMoveYpoint);
            }
            if (m_ctlControl5 != null)
            {
                m_ctlControl5.Location = new Point(m_ctlControl5.Location.X,
                                                m_ctlControl5.Location.Y - m_iMoveYpoint);
            }
        }
        /// <summary>
        /// 改變上至下邊界大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeTopToBottom(object sender, EventArgs e)
        {
            // The height limit is tested before the step. The step below still runs on the tick
            // that stops the timer.
            if (m_ctlControl1.Height >= m_iMaxLimitValue)
            {
                m_oTimerObject.Stop();
            }
            m_ctlControl1.Height += m_iMoveYpoint;
            // Each following control is checked on its own here, so any of them may be left out.
            // Each one moves down by the same step the height grows.
            if (m_ctlControl2 != null)
            {
                m_ctlControl2.Location = new Point(m_ctlControl2.Location.X,
                                            m_ctlControl2.Location.Y + m_iMoveYpoint);
            }
            if (m_ctlControl3 != null)
            {
                m_ctlControl3.Location = new Point(m_ctlControl3.Location.X,
                                            m_ctlControl3.Location.Y + m_iMoveYpoint);
            }
            if (m_ctlControl4 != null)
            {
                m_ctlControl4.Location = new Point(m_ctlControl4.Location.X,
                                                m_ctlControl4.Location.Y + m_iMoveYpoint);
            }
            if (m_ctlControl5 != null)
            {
                m_ctlControl5.Location = new Point(m_ctlControl5.Location.X,
                                                m_ctlControl5.Location.Y + m_iMoveYpoint);
            }
        }
        #endregion Function
    }
}
