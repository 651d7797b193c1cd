using System;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 定碼輪換: re-ticks the numbers of the clicked row of dgvCodeRotationNumberList.
    /// </summary>
    public interface iCodeTransformCellClick
    {
        void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e);
    }
}
