/*
 * Layout helpers for the 快三 colour single-entry play screen. They find controls on the main form
 * by name. moveY moves the labels, numeric box, button and preview box up or down together, and
 * ShowAndHideBar hides every checkbox group before showing the one radio-style box for the chosen
 * colour. ClearContent resets the count and preview and unchecks the added-value and radio-style
 * boxes. Each lookup uses Controls.Find with a recursive search and an as cast, so a control that
 * is missing or of another type gives null, and the next property access throws.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class K3RandNumber
    {
        //***************************投注窗口样式渲染控制项*****************************//
        #region 快三颜色玩法单式界面控制
        /// <summary>
        /// 快三颜色玩法单式界面控制
        /// </summary>
        public partial class K3RandNumberColor : iPlayClass
        {
            /// <summary>
            /// 相应控制项控件的显示和设置
            /// </summary>
            /// <param name="moveY">移动高度</param>


            private void ShowAndModifyLabel(int moveY)
            {
                // Controls.Find searches nested containers too, so these labels may sit inside
                // panels on the form.
                Label l_labNumber_ = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label l_labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label l_labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                l_labNumber_.Visible = false;
                // The base y values are fixed, and moveY shifts them. With moveY -15, the count
                // label goes to (8, 80) and the preview label to (8, 105). The x position stays at
                // 8.
                l_labNoteNumberCount_.Location = new Point(8, 95 + moveY);
                l_labPreviewNumber_.Location = new Point(8, 120 + moveY);

                Label l_labDareFirst_ = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label l_labDareSecond_ = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;

                // The dare labels belong to other play types and are always hidden here.
                l_labDareFirst_.Visible = false;
                l_labDareSecond_.Visible = false;

            }

            /// <summary>
            /// 相应复选框控件的显示和隐藏
            /// </summary>
            /// <param name="flag">样式代码  0:全红 1:全黑</param>

            private void ShowAndHideBar(int flag)
            {
                // One local variable is reused for every checkbox. After each lookup it points to
                // a different control, so the order of assignments decides which box each Visible
                // or Text change hits.
                CheckBox l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;

                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;
                // There are six number boxes, chkNumber0 to chkNumber5. All of them are hidden for
                // this play.
                for (int i = 0; i < 6; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;

                }
                // There are twenty added-value boxes, indices 0 to 19. They are hidden but not
                // unchecked here.
                for (int i = 0; i < 20; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;
                }

                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;
                // All thirty radio-style boxes are hidden first. The switch below then shows only
                // the ones the chosen colour needs.
                for (int i = 0; i < 30; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;
                }
                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;
                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;
                // The first and second dare groups each have six boxes. Both groups are hidden in
                // one loop.
                for (int i = 0; i < 6; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;
                }
                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                // The radio all-select box is shown for every flag value, including values the
                // switch does not handle.
                l_chkNumberAllSelect_.Visible = true;
                // Flag 0 labels box 0 全红 and flag 1 labels it 全黑. Any other value leaves all
                // thirty radio boxes hidden from the loop above.
                switch (flag)
                {

                    case 0:
                        // This loop runs only for i = 0, so the inner switch sets just the first
                        // box's text.
                        for (int i = 0; i < 1; i++)
                        {
                            l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    l_chkNumberAllSelect_.Text = "全红";
                                    break;
                            }
                            l_chkNumberAllSelect_.Visible = true;
                        }
                        // Boxes 1 to 29 are set hidden again, so only box 0 shows for this colour.
                        for (int i = 1; i < 30; i++)
                        {
                            l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect_.Visible = false;
                        }

                        break;
                    case 1:
                        for (int i = 0; i < 1; i++)
                        {
                            l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    l_chkNumberAllSelect_.Text = "全黑";
                                    break;
                            }
                            l_chkNumberAllSelect_.Visible = true;
                        }
                        // This matches the 全红 branch: only box 0 stays visible.
                        for (int i = 1; i < 30; i++)
                        {
                            l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect_.Visible = false;
                        }

                        break;

                }

            }

            //键盘输入控制
            private void ShowAndHideNumericUpDown(int moveY)
            {

                // nudRandNumber0 takes keyboard input for this play and moves with moveY. With
                // moveY 0 it sits at (7, 58), and with -15 at (7, 43).
                NumericUpDown l_udpMultiple_ = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                l_udpMultiple_.Location = new Point(7, 58 + moveY);
                l_udpMultiple_.Visible = true;

                // The second numeric box is not used by this play and is hidden.
                l_udpMultiple_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                l_udpMultiple_.Visible = false;
            }

            /// <summary>
            /// 移动按钮
            /// </summary>
            /// <param name="moveY">移动高度</param>

            private void MoveButton(int moveY)
            {

                Button l_btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // The base position is (215, 115). The y value shifts with moveY, so the button
                // stays aligned with the count and preview labels.
                l_btnRefreshRandNumber_.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移动文本框
            /// </summary>
            /// <param name="moveY">移动高度</param>

            private void MoveRichtextBox(int moveY)
            {
                RichTextBox l_rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The preview box stays 25 pixels below the preview label, at y 145 against 120,
                // for any moveY.
                l_rtfPreviewNumber_.Location = new Point(8, 145 + moveY);

            }

            /// <summary>
            /// 自定义函数+清除界面上的内容
            /// </summary>

            private void ClearContent()
            {
                Label l_labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox l_rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The note count is reset to zero 注 and the preview text is emptied, so nothing
                // from the previous layout stays on screen.
                l_labNoteNumberCount_.Text = "0 注";
                l_rtfPreviewNumber_.Text = "";

                CheckBox l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Checked = false;
                // Only the added-value and radio groups, with their all-select boxes, are
                // unchecked. Number and dare boxes keep their Checked state but are hidden by
                // ShowAndHideBar.
                for (int i = 0; i < 20; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Checked = false;
                }

                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Checked = false;
                for (int i = 0; i < 30; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Checked = false;
                }
            }
            //***************************投注窗口样式渲染控制项*****************************//
        }
        #endregion
    }
}
