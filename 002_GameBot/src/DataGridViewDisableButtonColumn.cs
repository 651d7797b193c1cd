using System.Windows.Forms;

namespace GameBot
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            // Rows added later copy this template, so each gets a DataGridViewDisableButtonCell.
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }
}
