/*
 * Nests a play strategy type inside AlwaysColorRandNumber, holding only a private reference to the
 * main form.
 */
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 【整合开彩后选择号码】-【彩种时时彩的【中三】玩法的数据】
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheThreeDuplex : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
        }
    }
}
