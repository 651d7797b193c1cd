/*
 * Rebuilds the form's entry area whenever a different play is chosen in the play selection list.
 * StartLayout first unhooks the click handlers left by the previous strategy and cell-click object
 * and calls NeedsCloseObject. It then branches on the selected text into one of three layout
 * routines, each of which ends with the same Move* and ChangePanelSize sequence. Next it stores a
 * new cell-click object in the static MainForm.m_I_CodeTransformCellClick, passes a second new
 * instance of the same play class to ChoiceStrategy, and hooks the list's CellClick to the stored
 * object before ClearContent and PlayDenomination run. Every method looks its controls up by name
 * in m_oMainFormObject, so state is shared only through the form's controls and those static
 * fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using LitJson;
using System.Media;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.XPath;
using HtmlAgilityPack;
using System.Linq.Expressions;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Management;
using System.Data.Odbc;
using System.Security.Cryptography;


namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformSizeOrSingleOrDouble : iPlayClass
        {

            #region 多星五中三／前後二大小單雙
            /// <summary>
            /// 多星五中三／前後二大小單雙的起始佈局方法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // The sender is the selection list itself, and its SelectedItem text drives every
                // branch below.
                ComboBox cboPlayDenomination_ = sender as ComboBox;//玩法廳別選單
                // Controls.Find with true also searches nested containers, FirstOrDefault takes
                // the first match, and the as cast yields null when that control is not a Button.
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;//"加入 碼轉號"按鈕
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;//"編輯 號碼"按鈕
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;//"碼轉換號碼列表"資料表控制項
                //removeClickEvent//移除AddClickEvent,EditClickEvent
                if (AlwaysColorCodeTransform.m_I_PlayStrategy != null)
                {
                    // These handlers are removed before a new strategy is chosen so that a click
                    // no longer runs the previous strategy's Execute after the switch; removing a
                    // handler that is not attached does nothing.
                    btnAddCodeRotationNumber_.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber_.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;

                }
                // This must happen before the static field is replaced further down, because once
                // a new object is stored there the old delegate can no longer be reached to detach
                // it from CellClick.
                if (MainForm.m_I_CodeTransformCellClick != null) { dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick; }
                AlwaysColorCodeTransform.NeedsCloseObject(m_oMainFormObject);

                // Cases match the exact item text: position plays (two or three digits) go to
                // SizeOrSingleOrDoubleLayout with that text, and the count plays go to the
                // size-count or odd/even-count layout.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                    case "后三":
                    case "中三":
                    case "前三":
                        SizeOrSingleOrDoubleLayout(cboPlayDenomination_.SelectedItem.ToString());
                        // Two separate instances are created, one kept in the static field for
                        // cell clicks and one handed to ChoiceStrategy, so they do not share
                        // instance state.
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformSizeOrSingleOrDoublePlay(m_oMainFormObject);//產生取得每次點擊的碼轉換號碼列表dataGridView的Cell儲存格的值
                        ChoiceStrategy(new AlwaysColorCodeTransformSizeOrSingleOrDoublePlay(m_oMainFormObject));
                        break;
                    case "五星大小个数":
                    case "四星大小个数":
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                        SizeNumberLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformSizeNumberPlay(m_oMainFormObject);//產生取得每次點擊的碼轉換號碼列表dataGridView的Cell儲存格的值
                        ChoiceStrategy(new AlwaysColorCodeTransformSizeNumberPlay(m_oMainFormObject));
                        break;
                    case "五星单双个数":
                    case "四星单双个数":
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        SingleDoubleNumberLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformSingleDoubleNumberPlay(m_oMainFormObject);//產生取得每次點擊的碼轉換號碼列表dataGridView的Cell儲存格的值
                        ChoiceStrategy(new AlwaysColorCodeTransformSingleDoubleNumberPlay(m_oMainFormObject));
                        break;
                    // An unmatched item leaves the layout and the static field as they were, so
                    // the line after the switch re-attaches the earlier object's handler that was
                    // detached above.
                    default:
                        break;
                }
                // The handler is attached once here, after the switch, whichever branch ran, which
                // pairs with the single removal at the top.
                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Content is cleared and PlayDenomination runs only after the controls have been
                // shown, hidden and moved for the new play.
                ClearContent();
                PlayDenomination();
            }
            
            /// <summary>
            /// 多星五中三／前後二單雙個數玩法在html檔案中標註的部分
            /// </summary>
            private void SingleDoubleNumberLayout()
            {


                // Differs from SizeNumberLayout only in which ShowAndHideBar variant it calls; the
                // label setup and the move and resize sequence are the same.
                ShowAndModifyLabelForSizeOrSingleDoubleNumber();//顯示有修改過用來改變html檔裡標註內容的Label控制項
                ShowAndHideBarForSingleDoubleNumber();//顯示與隱藏用來改變html檔裡標註內容的物件
                MoveButton();//上下移動按鈕物件
                MoveComboBox();//上下移動下拉式選單物件
                MoveNumericUpDown();//上下移動數值選擇器物件
                MoveTextBox();//上下移動文字方塊物件
                ChangePanelSize();//更改Panel物件的大小

            }
            /// <summary>
            /// 多星五中三／前後二大小個數玩法在html檔案中標註的部分
            /// </summary>
            private void SizeNumberLayout()
            {
                // Shares the count-play label setup with the odd/even count layout, then uses the
                // size-count bar visibility.
                ShowAndModifyLabelForSizeOrSingleDoubleNumber();//顯示有修改過用來改變html檔裡標註內容的Label控制項
                ShowAndHideBarForSizeNumber();//顯示與隱藏用來改變html檔裡標註內容的物件
                MoveButton();//上下移動按鈕物件
                MoveComboBox();//上下移動下拉式選單物件
                MoveNumericUpDown();//上下移動數值選擇器物件
                MoveTextBox();//上下移動文字方塊物件
                ChangePanelSize();//更改Panel物件的大小
            }
            /// <summary>
            /// 多星五中三／前後二大小單雙玩法在html檔案中標註的部分
            /// </summary>
            private void SizeOrSingleOrDoubleLayout(string cboPlayDenomination_)
            {

                // The three row labels are re-captioned for the chosen play; labHundred_ is only
                // given a caption for three-position plays, and for two-position plays
                // ShowAndModifyLabel hides it.
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;//原本輸入的"號碼，個位數"
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;//原本輸入的"號碼，十位數"
                Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;//原本輸入的"號碼，百位數"
                switch (cboPlayDenomination_)
                {
                    case "后二"://判斷個別的棋牌遊戲玩法列表內容是哪個
                        // For example, 后二 makes the first row the tens digit and the second row
                        // the units digit.
                        labMillion_.Text = "十位 :";
                        labThousand_.Text = "个位 :";
                        break;
                    case "前二":
                        labMillion_.Text = "万位 :";
                        labThousand_.Text = "千位 :";
                        break;
                    case "后三":
                        labMillion_.Text = "百位 :";
                        labThousand_.Text = "十位 :";
                        labHundred_.Text = "个位 :";
                        break;
                    case "中三":
                        labMillion_.Text = "千位 :";
                        labThousand_.Text = "百位 :";
                        labHundred_.Text = "十位 :";
                        break;
                    case "前三":
                        labMillion_.Text = "万位 :";
                        labThousand_.Text = "千位 :";
                        labHundred_.Text = "百位 :";
                        break;
                    default:
                        break;
                }
                // Captions are set first, and ShowAndModifyLabel then fixes the rows' positions
                // and visibility for the same selection.
                ShowAndModifyLabel();//顯示有修改過用來改變html檔裡標註內容的Label控制項
                ShowAndHideBar();//顯示與隱藏用來改變html檔裡標註內容的物件
                MoveButton();//上下移動按鈕物件
                MoveComboBox();//上下移動下拉式選單物件
                MoveNumericUpDown();//上下移動數值選擇器物件
                MoveTextBox();//上下移動文字方塊物件
                ChangePanelSize();//更改Panel物件的大小
            }
            /// <summary>
            /// 大小單雙大小個數的玩法顯示與隱藏用來改變html檔裡標註內容的物件
            /// </summary>
            private void ShowAndModifyLabelForSizeOrSingleDoubleNumber()
            {
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;//玩法廳別選單
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;//原本輸入的"號碼，個位數"
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;//原本輸入的"號碼，十位數"
                Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;//原本輸入的"號碼，百位數"
                Label labTen_ = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;//原本輸入的"號碼，千位數"
                Label labDigits_ = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;//原本輸入的"號碼，萬位數"
                Label labChangeNumberRule_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;//原本輸入的"改號規則"
                Label labDoobleMode_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;//原本輸入的"復倍方式"
                Label labTimeVoteSelect_ = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;//原本輸入的"點數方式，倍"
                Label labTimesVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;//原本輸入的"點數方式，倍"
                Label labTimesVoteInfo2_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;//原本輸入的"點數方式，倍"
                Label labFreeDoublePrompt_ = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;//原本輸入的"免倍提示"
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;//原本輸入的"玩法名稱"
                //發送號碼的物件
                labMillion_.Visible = false;
                // Together with the line above, all five digit labels are hidden, so count plays
                // show none of the per-position number rows.
                labThousand_.Visible = false;
                labHundred_.Visible = false;
                labTen_.Visible = false;
                labDigits_.Visible = false;
                //非發送號碼的物件
                labChangeNumberRule_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 308);//改號規則
                // All placements are offsets from labPlayName_, matching the two-position layout
                // in ShowAndModifyLabel; with labPlayName_ at (10, 20), the rule label lands at
                // (14, 328) and this label at (385, 383).
                labTimeVoteSelect_.Location = new Point(labPlayName_.Location.X + 375, labPlayName_.Location.Y + 363);//點數方式跟倍數的label
                labTimesVoteInfo_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);//點數方式/1
                labTimesVoteInfo2_.Location = new Point(labPlayName_.Location.X + 450, labPlayName_.Location.Y + 398);//點數方式/2
                // The free-double prompt is given the same point as labTimesVoteInfo_, so the two
                // overlap and whichever is visible decides what shows there.
                labFreeDoublePrompt_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);//免倍提示
                labDoobleMode_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 338);//復倍方式
            }
            /// <summary>
            /// 大小單雙的玩法顯示與隱藏用來改變html檔裡標註內容的物件
            /// </summary>
            private void ShowAndModifyLabel()
            {
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;//玩法廳別選單
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;//原本輸入的"號碼，個位數"
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;//原本輸入的"號碼，十位數"
                Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;//原本輸入的"號碼，百位數"
                Label labTen_ = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;//原本輸入的"號碼，千位數"
                Label labDigits_ = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;//原本輸入的"號碼，萬位數"
                Label labChangeNumberRule_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;//原本輸入的"改號規則"
                Label labDoubleMode_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;//原本輸入的"復倍方式"
                Label labTimeVoteSelect_ = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;//原本輸入的"點數方式，倍"
                Label labTimesVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;//原本輸入的"點數方式，倍"
                Label labTimesVoteInfo2_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;//原本輸入的"點數方式，倍"
                Label labFreeDoublePrompt_ = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;//原本輸入的"免倍提示"
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;//原本輸入的"玩法名稱"

                // This sits outside the switch and places the double-mode label at Y + 338, the
                // spot used for count plays. Three-digit plays move it 30 px lower below.
                labDoubleMode_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 338);//復倍方式
                // The number rows sit at fixed form coordinates 30 px apart (155, 185, 215), and
                // that spacing is the 30 px added below when the third row is in use.
                labMillion_.Location = new Point(3, 155);
                labThousand_.Location = new Point(3, 185);
                labHundred_.Location = new Point(3, 215);

                // The selection is read again from the list rather than from a parameter, so it
                // must still hold the same item StartLayout switched on.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                        //發送號碼的物件
                        labMillion_.Visible = true;
                        labThousand_.Visible = true;
                        // Two-position plays use only the first two rows, so the hundreds row is
                        // hidden even though it may still carry a caption from an earlier
                        // three-position choice.
                        labHundred_.Visible = false;
                        labTen_.Visible = false;
                        labDigits_.Visible = false;
                        //非發送號碼的物件
                        labChangeNumberRule_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 308);//改號規則
                        labTimeVoteSelect_.Location = new Point(labPlayName_.Location.X + 375, labPlayName_.Location.Y + 363);//點數方式跟倍數的label
                        labTimesVoteInfo_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);//點數方式/1
                        labTimesVoteInfo2_.Location = new Point(labPlayName_.Location.X + 450, labPlayName_.Location.Y + 398);//點數方式/2
                        labFreeDoublePrompt_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);//免倍提示
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        //發送號碼的物件
                        labMillion_.Visible = true;
                        labThousand_.Visible = true;
                        labHundred_.Visible = true;
                        labTen_.Visible = false;
                        labDigits_.Visible = false;
                        //非發送號碼的物件
                        labChangeNumberRule_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 308 + 30);//改號規則
                        // This overrides the placement made before the switch, so for
                        // three-position plays the double-mode label ends up at Y + 368.
                        labDoubleMode_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 338 + 30);//復倍方式
                        labTimeVoteSelect_.Location = new Point(labPlayName_.Location.X + 375, labPlayName_.Location.Y + 363 + 30);//點數方式跟倍數的label
                        labTimesVoteInfo_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398 + 30);//點數方式/1
                        labTimesVoteInfo2_.Location = new Point(labPlayName_.Location.X + 450, labPlayName_.Location.Y + 398 + 30);//點數方式/2
                        labFreeDoublePrompt_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398 + 30);//免倍提示
                        break;
                    // An unmatched item leaves visibility as it was; only the three row positions
                    // and the double-mode label set before the switch have changed.
                    default:
                        break;
                }

            }
            #endregion
        }


    }
}
