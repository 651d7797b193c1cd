/*
 * Six factories, each implementing iProducePlayClass, turn a MainForm into a new iPlayClass of one
 * fixed nested K3CodeTransform type, so a caller holding only the interface can create that type
 * without naming it. No factory keeps state between calls.
 */
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public class K3CodeTransformSanLianHaoPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Every call builds a fresh object and hands the form straight to its constructor
            /// without checking it, so a null form arrives there as is.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformSanLianHao(p_oMainFormobject);
            }
        }
        public class K3CodeTransformBanShunPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformBanShun(p_oMainFormobject);
            }
        }
        public class K3CodeTransformZaLiuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformZaLiu(p_oMainFormobject);
            }
        }
        public class K3CodeTransformColorPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformColor(p_oMainFormobject);
            }
        }
        public class K3CodeTransformErBuTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformErBuTong(p_oMainFormobject);
            }
        }
        public class K3CodeTransformErTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Like the five factories above, this one differs only in which class it
                // constructs.
                return new K3CodeTransformErTong(p_oMainFormobject);
            }
        }
    }
}
