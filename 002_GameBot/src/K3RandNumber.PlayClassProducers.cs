/*
 * Supplies one nested factory class per K3RandNumber play variant, plus a helper that resets the
 * preview area for the KuaDu play strategy. Each factory implements iProducePlayClass with a
 * single method that builds a new play class bound to the given MainForm. This lets callers pick a
 * variant by choosing a factory, without naming the concrete type. The helper works only on
 * controls of the main form held in m_oMainFormObject.
 */
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        public partial class K3RandNumberKuaDuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Empties the preview number box and resets the note-count label to its zero text. The
            /// two controls are looked up by name on every call, not cached.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label objLabel;
                RichTextBox objRichTextBox;

                // Controls.Find with true searches all nested child controls, so both controls may
                // sit inside panels or tabs. If a control is missing or of another type,
                // FirstOrDefault or the as cast yields null and the assignment below throws. Both
                // controls must therefore exist under these exact names.
                objLabel = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labNoteNumberCount", true)) as Label;
                objRichTextBox = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("rtfPreviewNumber", true)) as RichTextBox;
                objLabel.Text = "0 注";
                objRichTextBox.Text = "";
            }

        }


        /// <summary>
        /// Every factory below has the same shape and differs only in the class it builds.
        /// </summary>
        public class K3RandNumberCaiBuChuPlayClass : iProducePlayClass
        {
            /// <summary>
            /// A new instance is made on each call, so callers never share play state between
            /// calls.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberCaiBuChu(p_oMainFormobject);
            }
        }

        public class K3RandNumberCaiYiMaPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberCaiYiMa(p_oMainFormobject);
            }
        }

        public class K3RandNumberKuaDuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberKuaDu(p_oMainFormobject);
            }
        }

        public class K3RandNumberHeZhiPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberHeZhi(p_oMainFormobject);
            }
        }

        public class K3RandNumberSanTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberSanTong(p_oMainFormobject);
            }
        }


        public class K3RandNumberSanBuTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberSanBuTong(p_oMainFormobject);
            }
        }


        public class K3RandNumberErBuTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberErBuTong(p_oMainFormobject);
            }
        }

        public class K3RandNumberSanLianHaoPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberSanLianHao(p_oMainFormobject);
            }
        }

        public class K3RandNumberBanShunPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberBanShun(p_oMainFormobject);
            }
        }

        public class K3RandNumberZaLiuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberZaLiu(p_oMainFormobject);
            }
        }

        public class K3RandNumberColorPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberColor(p_oMainFormobject);
            }
        }

        public class K3RandNumberErTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // The same MainForm reference is passed straight through to the new play class.
                return new K3RandNumberErTong(p_oMainFormobject);
            }
        }

    }
}
