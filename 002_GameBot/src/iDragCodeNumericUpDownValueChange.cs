using System;

namespace GameBot
{
    /// <summary>
    /// 膽拖隨機出號: ValueChanged handler of the rand-number spinner.
    /// </summary>
    public interface iDragCodeNumericUpDownValueChange
    {
        void nudRandNumber_ValueChanged(object sender, EventArgs e);
    }
}
