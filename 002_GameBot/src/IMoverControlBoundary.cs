using System.Windows.Forms;

namespace GameBot
{
    public interface IMoverControlBoundary
    {
        void MoveBoundaryRightToLeft(Control p_ctlControl1, int p_iMininLimtValue, int p_iMoveXpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null);
        void MoveBoundaryLeftToRight(Control p_ctlControl1, int p_iMaxLimtValue, int p_iMoveXpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null);
        void MoveBoundaryBottomToTop(Control p_ctlControl1, int p_iMininLimtValue, int p_iMoveYpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null);
        void MoveBoundaryTopToBottom(Control p_ctlControl1, int p_iMaxLimtValue, int p_iMoveYpoint, int p_iInterval, Control p_ctlControl2 = null, Control p_ctlControl3 = null, Control p_ctlControl4 = null, Control p_ctlControl5 = null);
    }
}
