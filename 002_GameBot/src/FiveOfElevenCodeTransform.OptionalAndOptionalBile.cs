/*
 * Drives the 11-number lottery screens for two play types by finding form controls by name and
 * rewiring their handlers. The optional-play strategy reads the 1 to 11 number boxes and checks
 * that enough are ticked for the chosen play. It builds a zero-padded, '&'-joined bet string,
 * counts every combination of the ticked numbers, and adds or rewrites a row in the code list
 * grid; a grid click loads that row's numbers back into the boxes. The banker-and-drag play class
 * fills the play combo from BetData and lays out two bars of boxes. Each change of play detaches
 * the previous handler objects and attaches new FiveOfElevenCodeTransformDare instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        /// <summary>
        /// 可選定投模式
        /// </summary>
        public partial class FiveOfElevenCodeTransformOptionalDuplex : iPlayClass
        {
            /// <summary>
            /// Sets the bet-number panel to 280 by 250, where the banker-and-drag layout below uses
            /// 280 by 295.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnlBetNumber_.Size = new Size(280, 250);          
            }

            /// <summary>
            /// Every lookup searches the whole form tree and casts with as, so each named control
            /// must exist or the next line throws on null.
            /// </summary>
            private void ClearControlvalue()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;


                // Puts both rule combos back on their first item, empties the code list grid, then
                // unchecks the first bar's all-select box and its boxes 1 to 11.
                cboBetChangeNumberRule_.SelectedIndex = 0;               
                cboBetDoubleMode_.SelectedIndex = 0;
                dgvCodeRotationNumberList_.Rows.Clear();

                CheckBox chkbox_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox_.Checked = false;
                for (Int32 i = 1; i <= 11; i++)
                {
                    chkbox_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkbox_.Checked = false;
                }              
            }
        }
        /// <summary>
        /// 可選定投策略
        /// </summary>
        public class FiveOfElevenCodeTransformOptional: iPlayGameStrategy,iCodeTransformCellClick
        {
            /// <summary>
            /// Keeps the form so every later method can find its controls by name.
            /// </summary>
            public FiveOfElevenCodeTransformOptional(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// The one form all control lookups in this strategy go through.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Reloads the first bar's boxes from the grid's current row; a header click arrives
            /// with RowIndex -1 and is ignored.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {

                DataGridView dgvCodeRotationNumberList_ = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the boxes are only cleared and not reloaded from a row.
                    if (dgvCodeRotationNumberList_.RowCount > 0)
                    {
                        CheckBox chkbox_;
                        string stNumber_ = "";
                        string stNumberTemp_ = "";
                        // Wraps the split numbers as a one-array list to match the shape
                        // SaveCheckedState returns; only index 0 is read.
                        List<String[]> nLnAstSelectedNumber_ = new List<String[]>();
                        // Cell 1 holds the string BetNumber built, such as "03&11", so its parts
                        // are always two-digit numbers.
                        stNumber_ = dgvCodeRotationNumberList_.CurrentRow.Cells[1].Value.ToString();
                        nLnAstSelectedNumber_.Add(stNumber_.Split('&'));
                        // Clears all boxes first so numbers from a previously shown row do not
                        // stay checked.
                        ClearCheckBoxValue();
                        for (Int32 i = 0; i < nLnAstSelectedNumber_[0].Length; i++)
                        {

                            // Strips the padding to get the checkbox suffix: "03" converts to 3,
                            // which is under 10, so Substring(1) gives "3" and
                            // chkFirstBarRandNumber3; "11" is used as is.
                            if (Convert.ToInt32(nLnAstSelectedNumber_[0][i]) < 10)
                            {
                                stNumberTemp_ = nLnAstSelectedNumber_[0][i].Substring(1);
                            }
                            else
                            {
                                stNumberTemp_ = nLnAstSelectedNumber_[0][i];
                            }

                            chkbox_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + stNumberTemp_, true).FirstOrDefault() as CheckBox;
                            chkbox_.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Handles both the add and the edit button; the clicked button's Text decides which.
            /// The checked numbers and the required count are read first, then validated, turned
            /// into a bet string and expanded into combinations.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btnButton_ = sender as Button;
                List<String[]> nLnAstSelectedNumber_;
                string stBetnumber_="";
                Int32 iSelectNumberCount_ = 1;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                        
                nLnAstSelectedNumber_ = SaveCheckedState();
                iSelectNumberCount_ = SelectOptionalNumber();
               
                // Needs at least as many ticked numbers as the play picks; two ticked boxes on a
                // three-number play only raise the alert below.
                if (nLnAstSelectedNumber_[0].Length >= iSelectNumberCount_)
                {
                    // An edit on an empty grid is refused before any string or combination is
                    // built.
                    if (dgvCodeRotationNumberList_.RowCount < 1&&btnButton_.Text=="修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    //紀錄選擇號碼
                    stBetnumber_ = BetNumber(nLnAstSelectedNumber_);
                    
                    //根據選擇號碼轉換成全部號碼
                    List<String[]> nLnAllSelectedNumber_ =GetAllArrange(nLnAstSelectedNumber_, iSelectNumberCount_);

                    // The note count stored in the row is the number of combinations, e.g. 5
                    // ticked numbers on a three-number play give C(5,3) = 10. A button with any
                    // other text does nothing.
                    switch (btnButton_.Text)
                    {
                        case "添加":
                            // The grid holds at most 30 rows; the 31st add only alerts.
                            if (dgvCodeRotationNumberList_.RowCount < 30)
                            {
                                AddBetNumber(stBetnumber_, nLnAllSelectedNumber_.Count);
                            }
                            else
                            {
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            }
                            break;
                        case "修改":
                            EditBetNumber(stBetnumber_, nLnAllSelectedNumber_.Count);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选" + iSelectNumberCount_ + "个号码。");
                }                
            }

            /// <summary>
            /// Appends a row of 1-based sequence number, bet string and note count, then makes it
            /// current so a following edit or cell read targets it.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, Int32 p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                
                dgvCodeRotationNumberList_.Rows.Add(dgvCodeRotationNumberList_.RowCount + 1, p_stBetnumber, p_iNoteCount);
                //選取剛剛加上的號碼組
                dgvCodeRotationNumberList_.Rows[dgvCodeRotationNumberList_.RowCount - 1].Selected = true;
                // Selected alone does not move CurrentRow, which EditBetNumber and the cell click
                // read, so CurrentCell is set as well.
                dgvCodeRotationNumberList_.CurrentCell = dgvCodeRotationNumberList_.Rows[dgvCodeRotationNumberList_.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites only the bet string and note count of the current row; the sequence
            /// number in cell 0 is kept, and an empty grid leaves everything untouched.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, Int32 p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumberList_.RowCount > 0)
                {
                    dgvCodeRotationNumberList_.Rows[dgvCodeRotationNumberList_.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList_.Rows[dgvCodeRotationNumberList_.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Scans boxes 1 to 11 in ascending order and stores unpadded numbers "1" to "11", so
            /// the bet string and combinations come out ascending. It returns a list of exactly one
            /// array, which is empty when nothing is checked.
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> nLnAstSelectedType_ = new List<String[]>();


                //-----------一~十一號複選挑看有沒有選
                List<String> nLnStTrafficSelectedType_ = new List<String>();
                for (Int32 i = 1; i <= 11; i++)
                {
                    CheckBox chkbox_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    if (chkbox_.Checked)
                    {
                        nLnStTrafficSelectedType_.Add(i.ToString());
                    }

                }
                nLnAstSelectedType_.Add(nLnStTrafficSelectedType_.ToArray());
               

                return nLnAstSelectedType_;
            }

            /// <summary>
            /// Pads numbers under 10 with a leading zero and joins them with '&amp;', e.g.
            /// ["2","7","10"] gives "02&amp;07&amp;10"; an empty array gives an empty string.
            /// </summary>
            private string BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                string stBetnumber_ = "";
                for (Int32 i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    //確認使用者輸入的號碼是否小於十，若小於十幣在號碼前面加0用來轉string
                    if (Convert.ToInt32(p_nLnAstSelectedNumber[0][i]) < 10)
                    {
                        stBetnumber_ = stBetnumber_ + "0" + p_nLnAstSelectedNumber[0][i];
                    }
                    else
                    {
                        stBetnumber_ += p_nLnAstSelectedNumber[0][i];
                    }

                    // The separator goes only between numbers, so the string has no trailing '&'.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetnumber_ += "&";
                    }

                }

                return stBetnumber_;
            }

            /// <summary>
            /// Unchecks the all-select box and boxes 1 to 11 of the first bar; it leaves the grid
            /// alone.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chkbox_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkbox_.Checked = false;
                for (Int32 i = 1; i <= 11; i++)
                {
                    chkbox_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    if (chkbox_.Checked)
                    {
                        chkbox_.Checked = false;
                    }
                }
            }

            /// <summary>
            /// Maps the selected play item to how many numbers one bet picks, from 1 to 8; any item
            /// not listed keeps the default of 1. SelectedItem must be set or ToString throws.
            /// </summary>
            private int SelectOptionalNumber()
            {
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                //紀錄要投注幾碼
                Int32 iSelectNumberCount_ = 1;
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "任选一中一":
                        iSelectNumberCount_ = 1;
                        break;
                    case "任选二中二":
                        iSelectNumberCount_ = 2;
                        break;
                    case "任选三中三":
                        iSelectNumberCount_ = 3;
                        break;
                    case "任选四中四":
                        iSelectNumberCount_ = 4;
                        break;
                    case "任选五中五":
                        iSelectNumberCount_ = 5;
                        break;
                    case "任选六中五":
                        iSelectNumberCount_ = 6;
                        break;
                    case "任选七中五":
                        iSelectNumberCount_ = 7;
                        break;
                    case "任选八中五":
                        iSelectNumberCount_ = 8;
                        break;
                }
                return iSelectNumberCount_;
            }

            /// <summary>
            /// Lists every selectCount-sized combination of the selected numbers in lexicographic
            /// order of positions. It needs n &gt;= selectCount &gt;= 1, which Execute guarantees.
            /// indexs holds ascending positions and starts as 0..selectCount-1.
            /// </summary>
            private List<string[]> GetAllArrange(List<String[]> p_nLnAstSelectedNumber, Int32 selectCount)
            {
                List<String[]> nLnAltAllSelectedNumber_ = new List<String[]>();

                Int32 n = p_nLnAstSelectedNumber[0].Length; //全部要排列的不重复元素
                int[] indexs = new int[selectCount];
                int currentindex = selectCount - 1;
                for (int i = 0; i < selectCount; i++)
                {
                    indexs[i] = i;
                }
                while (true)
                {
                    List<String> nLnStLineNumber = new List<String>();
                    for (Int32 i = 0; i < selectCount; i++)
                    {
                        nLnStLineNumber.Add(p_nLnAstSelectedNumber[0][indexs[i]]);
                    }
                    nLnAltAllSelectedNumber_.Add(nLnStLineNumber.ToArray());
                    // The last position moves right until it reaches n-1; for n = 4, k = 2 this
                    // emits [0,1], [0,2], [0,3].
                    if (indexs[currentindex] < n - 1)
                    {
                        indexs[currentindex]++;
                    }
                    else
                    {

                        //寻找当前可前移的索引位置
                        int ic = currentindex;
                        // Walks left past a packed tail, where each index is one more than its
                        // neighbour. From [1,3] the neighbour 1 is not 2, so ic stays 1 and the
                        // next step yields [2,3].
                        while (ic > 0 && (indexs[ic - 1] == (indexs[ic] - 1)))
                        {
                            ic--;
                        }
                        // ic reaching 0 means the positions fill the last k slots, as [2,3] for n
                        // = 4, so all C(4,2) = 6 combinations are out. With k = 1, ic starts at 0
                        // and the loop ends after n items.
                        if (ic == 0)
                            break;
                        indexs[ic - 1]++; //前移当前位置
                                          //设置后续的索引相对于当前索引的偏移量
                        for (Int32 j = ic; j < selectCount; j++)
                        {
                            // Repacks every index after the bumped one consecutively; [0,3]
                            // becomes [1,2].
                            indexs[j] = indexs[j - 1] + 1;
                        }
                    }
                }

                return nLnAltAllSelectedNumber_;
            }
        }
        /// <summary>
        /// 可選胆拖模式
        /// </summary>
        public partial class FiveOfElevenCodeTransformOptionalBile : iPlayClass
        {
            /// <summary>
            /// Fills the play combo with the method names of the first BetData menu entry whose
            /// title contains the header combo's text. If no entry matches, Find returns null and
            /// reading data throws.
            /// </summary>
            public FiveOfElevenCodeTransformOptionalBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Label labInputNumber_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                string[] stPlayDenominations_;

                List<String> nLnStPlayDenominations_ = new List<string>();
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLnStPlayDenominations_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                stPlayDenominations_ = nLnStPlayDenominations_.ToArray();

                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(stPlayDenominations_);//投玩面向            
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Items.Clear left the index at -1, so this assignment raises SelectedIndexChanged
                // and runs StartLayout before the layout calls below. The combo must have at least
                // one item.
                cboPlayDenomination_.SelectedIndex = 0;

                ChangePanelSize();
                ShowAndHideCheckBox();
                MoveButton(290);
                // Combos sit 349 px and labels 354 px below the input label, so each label is 5 px
                // lower than its combo; each second item of a pair is 30 px lower.
                MoveComboBox(labInputNumber_.Location.Y + 349);
                ShowHideAndMoveLabel(labInputNumber_.Location.Y + 354);

            }

            /// <summary>
            /// The one form every control lookup in this class goes through.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Creates a FiveOfElevenCodeTransformDare strategy only when none is set; after
            /// StartLayout it wires the one ChoiceStrategy set. Each call adds Execute again, so
            /// the earlier removal in StartLayout is what keeps one handler per button.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new FiveOfElevenCodeTransformDare(m_oMainFormObject);
                }
                btnAddCodeRotationNumber_.Click += m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber_.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Only swaps the strategy object; PlayDenomination is what attaches it to the buttons.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs whenever the play combo changes. The old handlers must be removed while the
            /// fields still point at the instances that were attached, since -= only matches the
            /// same delegate target. Otherwise the old and new handlers would both fire.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayDenomination_ = sender as ComboBox;
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //-----------------重選選單先移除勾選事件
                if (m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber_.Click -= m_I_PlayStrategy.Execute;
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    for (Int32 i = 1; i <= 11; i++)
                    {
                        CheckBox chkbox_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                        chkbox_.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        chkbox_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                        chkbox_.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }

                // Sets the minimum count the banker-and-drag handlers use, from 2 to 8; an item
                // not listed keeps the previous value.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "胆拖二中二":
                        s_iDareMinSelectCount = 2;
                        break;
                    case "胆拖三中三":
                        s_iDareMinSelectCount = 3;
                        break;
                    case "胆拖四中四":
                        s_iDareMinSelectCount = 4;
                        break;
                    case "胆拖五中五":
                        s_iDareMinSelectCount = 5;
                        break;
                    case "胆拖六中五":
                        s_iDareMinSelectCount = 6;
                        break;
                    case "胆拖七中五":
                        s_iDareMinSelectCount = 7;
                        break;
                    case "胆拖八中五":
                        s_iDareMinSelectCount = 8;
                        break;
                }
                // Resets the running count so ticks made under the previous play are not carried
                // over.
                s_iCurrentlyCount = 0;

                // Builds a new instance and attaches it to all 22 boxes of the first and second
                // bars.
                MainForm.m_I_DareCodeCheckedChanged = new FiveOfElevenCodeTransformDare(m_oMainFormObject);
                for (Int32 i = 1; i <= 11; i++)
                {
                    CheckBox chkbox_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkbox_.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    chkbox_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkbox_.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }
                // The grid's cell click gets its own separate FiveOfElevenCodeTransformDare
                // instance.
                MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformDare(m_oMainFormObject);
                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Clears controls, then sets the strategy before PlayDenomination, so that method
                // finds it non-null and attaches this instance instead of creating one.
                ClearControlvalue();
                ChoiceStrategy(new FiveOfElevenCodeTransformDare(m_oMainFormObject));
                PlayDenomination();
            }

            /// <summary>
            /// Shows the first two bar labels with their banker and drag texts, hides the third
            /// label and the info label, and puts the two rule labels at x 4, 30 px apart.
            /// </summary>
            private void ShowHideAndMoveLabel(int p_iYPoint)
            {
                Label labFirstNumber_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labCheckNumberinfo_ = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;


                labFirstNumber_.Visible = true;
                labSecondNumber_.Visible = true;
                labThirdNumber_.Visible = false;
                labCheckNumberinfo_.Visible = false;

                labFirstNumber_.Text = "胆码 :";
                labSecondNumber_.Text = "拖码 :";

                labChangeNumberRule_.Location = new Point(4, p_iYPoint);
                labDoubleMode_.Location = new Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// Sets the bet-number panel to 280 by 295, taller than the 250 used by the duplex
            /// layout.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                pnlBetNumber_.Size = new Size(280, 295);
            }

            /// <summary>
            /// Moves all four grid buttons to one row at the given Y and keeps each X.
            /// </summary>
            private void MoveButton(Int32 p_iYPoint)
            {
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                btnAddCodeRotationNumber_.Location = new Point(btnAddCodeRotationNumber_.Location.X, p_iYPoint);
                btnEditCodeRotationNumber_.Location = new Point(btnEditCodeRotationNumber_.Location.X, p_iYPoint);
                btnDeleteCodeRotationNumber_.Location = new Point(btnDeleteCodeRotationNumber_.Location.X, p_iYPoint);
                btnClearCodeRotationNumber_.Location = new Point(btnClearCodeRotationNumber_.Location.X, p_iYPoint);
            }

            /// <summary>
            /// Puts both rule combos at x 70, the second 30 px below the first.
            /// </summary>
            private void MoveComboBox(Int32 p_iYPoint)
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                cboBetChangeNumberRule_.Location = new Point(70, p_iYPoint);
                cboBetDoubleMode_.Location = new Point(70, p_iYPoint + 30);
            }

            /// <summary>
            /// Shows boxes 1 to 11 of the first and second bars and only the second bar's
            /// all-select box; it hides the third bar, the single-and-double group and the median
            /// group.
            /// </summary>
            private void ShowAndHideCheckBox()
            {
                CheckBox chkBox_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox_.Visible = false;
                chkBox_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox_.Visible = true;
                chkBox_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox_.Visible = false;
                chkBox_ = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox_.Visible = false;
                chkBox_ = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox_.Visible = false;

                for (Int32 i = 1; i <= 11; i++)
                {
                    chkBox_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBox_.Visible = true;
                }
                for (Int32 i = 1; i <= 11; i++)
                {
                    chkBox_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBox_.Visible = true;
                }
                for (Int32 i = 1; i <= 11; i++)
                {
                    chkBox_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBox_.Visible = false;
                }
                // The single-and-double boxes are numbered 0 to 5 and the median boxes 1 to 7, so
                // these ranges must match the control names.
                for (Int32 i = 0; i <= 5; i++)
                {
                    chkBox_ = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkBox_.Visible = false;
                }
                for (Int32 i = 1; i <= 7; i++)
                {
                    chkBox_ = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;
                    chkBox_.Visible = false;
                }
            }
        }
    }
}
