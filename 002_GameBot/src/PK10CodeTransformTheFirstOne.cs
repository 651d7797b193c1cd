/**********************************************
  * 
  *  PK10CodeTransform类文件。定义前一玩法的转换代码。
  * 
  * *******************************************/

using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    ///  PK10CodeTransform类。在类中转换前一盘面使用的代码。
    /// </summary>
    public partial class PK10CodeTransform
    {
        public partial class PK10CodeTransformTheFirstOne : iPlayClass
        {
            /// <summary>
            /// Reference to the main form that this part of the class declares; nothing in this
            /// part assigns or reads it, so it stays null until set.
            /// </summary>
            MainForm m_oMainFormObject;
        }
    }
}
