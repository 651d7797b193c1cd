using System;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 開某投某: the cell handlers of dgvOpenVoteBetNumberList.
    /// </summary>
    public interface iOpenVoteCellValueChanged
    {
        void dgvOpenVoteBetNumberList_CellValueChanged(object sender, DataGridViewCellEventArgs e);
        void dgvOpenVoteBetNumberList_CellClick(object sender, DataGridViewCellEventArgs e);
        void dgvOpenVoteBetNumberList_CellEnter(object sender, DataGridViewCellEventArgs e);
        void dgvOpenVoteBetNumberList_CellLeave(object sender, DataGridViewCellEventArgs e);
    }
}
