using System;

namespace GameBot
{
    /// <summary>
    /// 膽拖定碼輪換: CheckedChanged handler of the dare-code check boxes.
    /// </summary>
    public interface iDareCodeCheckedChanged
    {
        void chkDareCode_CheckedChanged(object sender, EventArgs e);
    }
}
