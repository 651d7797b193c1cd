using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Owner-draws the tabs of one TabControl: the selected tab in the pressed-button colours, the others in the button colours.
    /// </summary>
    public class TabControlDrawItem
    {
        private TabControl m_tctlTabControl;

        public TabControlDrawItem(TabControl p_tctlTabControl)
        {
            m_tctlTabControl = p_tctlTabControl;
        }

        public void TabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            bool isSelected = e.Index == m_tctlTabControl.SelectedIndex;
            Color oBack = UserData.Instance.P_R_D_ST_ALLCOLOR[isSelected ? "btnLotteryType_Press" : "btn"];
            Color oFore = UserData.Instance.P_R_D_ST_ALLCOLOR[isSelected ? "btnLotteryTypelab" : "btnlab"];
            using (SolidBrush oBrush = new SolidBrush(oBack))
            {
                e.Graphics.FillRectangle(oBrush, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, m_tctlTabControl.TabPages[e.Index].Text, m_tctlTabControl.Font, e.Bounds, oFore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
