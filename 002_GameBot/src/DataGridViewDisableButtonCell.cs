using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GameBot
{
    /// <summary>
    /// A button cell that can be switched off: a disabled cell is drawn greyed out.
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        public bool Enabled { get; set; }

        public DataGridViewDisableButtonCell()
        {
            Enabled = true;
        }

        public override object Clone()
        {
            DataGridViewDisableButtonCell oCell = (DataGridViewDisableButtonCell)base.Clone();
            oCell.Enabled = Enabled;
            return oCell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            if (Enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            using (SolidBrush oBrush = new SolidBrush(cellStyle.BackColor))
            {
                graphics.FillRectangle(oBrush, cellBounds);
            }
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            Rectangle oButton = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
            ButtonRenderer.DrawButton(graphics, oButton, PushButtonState.Disabled);
            if (formattedValue is string)
            {
                TextRenderer.DrawText(graphics, (string)formattedValue, cellStyle.Font, oButton, SystemColors.GrayText);
            }
        }
    }
}
