/*
 * Drives the number-picking panel for PK10 code-transform bets on the main form, and finds every
 * control by name with a recursive Controls.Find. A play class fills the method combo box from the
 * lottery menu. Choosing an entry detaches the old button and grid handlers, installs a duplex
 * strategy in the shared static slots, lays out the checkbox rows and reattaches everything. The
 * three-position duplex strategy reads the checked boxes per position, encodes them as a bet
 * string, counts the combinations whose numbers all differ, and adds or edits a row of the bet
 * grid. Clicking a row decodes its string back into checked boxes.
 */
using CefSharp;
using GameBot;
using HtmlAgilityPack;
using LitJson;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public partial class PK10CodeTransform
    {
        public partial class PK10CodeTransformTheFirstThree : iPlayClass
        {
            /// <summary>
            /// 清除變更玩法前的元件設定值
            /// </summary>
            void ClearControlvalue()
            {
                // Resets the picker to a neutral state: both rule combo boxes go back to their
                // first entry, every bet row is removed, and all five positions' all-select boxes
                // and 1-to-10 number boxes are unchecked. Each lookup is by control name, so a
                // control that is not found makes FirstOrDefault return null and the cast or
                // assignment throws.
                CheckBox m_oCheckBox;
                ((ComboBox)m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault()).SelectedIndex = 0;
                ((ComboBox)m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault()).SelectedIndex = 0;
                ((DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()).Rows.Clear();
                m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault();
                m_oCheckBox.Checked = false;
                m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault();
                m_oCheckBox.Checked = false;
                m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault();
                m_oCheckBox.Checked = false;
                m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault();
                m_oCheckBox.Checked = false;
                m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault();
                m_oCheckBox.Checked = false;

                // Number boxes are suffixed 1 to 10, so i starts at 1 and stops below 11; the same
                // range is repeated for each of the five positions.
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault();
                    m_oCheckBox.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault();
                    m_oCheckBox.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault();
                    m_oCheckBox.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault();
                    m_oCheckBox.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    m_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault();
                    m_oCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Strategy for a three-position duplex bet. It implements both the button Execute and the
        /// grid cell click, so one object can fill either shared slot. It keeps only the form
        /// reference; all picks live in the form's checkboxes and all bets in the
        /// dgvCodeRotationNumberList rows.
        /// </summary>
        public class PK10CodeTransformTheFirstThreeDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            MainForm m_oMainFormObject;

            public PK10CodeTransformTheFirstThreeDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// dgv的cell點擊執行事件
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvTemp = sender as DataGridView;
                // RowIndex -1 is the column header row, so header clicks do nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the pickers are only cleared and no bet string is
                    // read back.
                    if (dgvTemp.RowCount > 0)
                    {
                        string stLnBetNumberTemp = "";
                        string stLnselectNumber = "";
                        string stLnCheckBoxName = "";
                        List<string[]> nListSelectnumber = new List<string[]>();

                        // Column 1 holds the encoded bet, e.g. "01&05|10|02": positions are split
                        // on '|' and the numbers within a position on '&'. The list only ever
                        // holds this one split array, which is read back as nListSelectnumber[0].
                        stLnBetNumberTemp = dgvTemp.CurrentRow.Cells[1].Value.ToString();//取得投注號碼
                        nListSelectnumber.Add(stLnBetNumberTemp.Split('|'));

                        // Clearing first makes the boxes show exactly the clicked row instead of
                        // merging it with the previous picks.
                        ClearCheckBoxValue();

                        for (int i = 0; i < nListSelectnumber[0].Length; i++)
                        {
                            // The segment index picks the checkbox row: 0, 1 and 2 map to the
                            // first, second and third positions.
                            switch (i)
                            {
                                case 0:
                                    stLnCheckBoxName = "chkFirstBarRandNumber";
                                    break;
                                case 1:
                                    stLnCheckBoxName = "chkSecondBarRandNumber";
                                    break;
                                case 2:
                                    stLnCheckBoxName = "chkThirdBarRandNumber";
                                    break;
                            }

                            // An empty segment leaves that position with no box checked.
                            if (!string.IsNullOrEmpty(nListSelectnumber[0][i]))
                            {
                                string[] asTempBetnumber = nListSelectnumber[0][i].Split('&');
                                for (int j = 0; j < asTempBetnumber.Length; j++)
                                {
                                    // Stored numbers are zero-padded to two digits, while checkbox
                                    // names use 1 to 10 without padding. "05" parses to 5, which
                                    // is under 10, so Substring(1) gives "5" and finds
                                    // chkFirstBarRandNumber5; "10" is used as is.
                                    if (Convert.ToInt32(asTempBetnumber[j]) < 10)
                                    {
                                        stLnselectNumber = asTempBetnumber[j].Substring(1);
                                    }
                                    else
                                    {
                                        stLnselectNumber = asTempBetnumber[j];
                                    }
                                    CheckBox chkTemp;
                                    chkTemp = (CheckBox)m_oMainFormObject.Controls.Find(stLnCheckBoxName + stLnselectNumber, true).FirstOrDefault();
                                    chkTemp.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            
            /// <summary>
            /// 執行按鈕的Click動作
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // The add and edit buttons are both wired to this one method, and the button's
                // Text ("添加" or "修改") decides whether a new row is added or the current one is
                // overwritten.
                Button btnCustomizeBet = sender as Button;
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                string stLnBetnumberTemp = "";
                int iLnNoteCount = 0;
                DataGridView dgvCodeRotationNumberList_ = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Holds three arrays, one per position, of the checked numbers as the strings "1"
                // to "10".
                nLnAstSelectedNumber = SaveCheckedState();

                // Each of the three positions needs at least one pick; otherwise nothing changes
                // and the user is asked to choose a number in every row.
                if (!(nLnAstSelectedNumber[0].Length == 0) && !(nLnAstSelectedNumber[1].Length == 0) && !(nLnAstSelectedNumber[2].Length == 0))
                {
                    // An edit needs an existing row to overwrite, so an edit on an empty grid is
                    // refused before any encoding.
                    if (dgvCodeRotationNumberList_.RowCount < 1 && btnCustomizeBet.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    else
                    {
                        stLnBetnumberTemp = BetNumber(nLnAstSelectedNumber);//將bet加入list
                        // The note count is the number of three-number combinations with no
                        // repeated number. Picks such as {3},{3},{5} give 0 and fall through to
                        // the duplicate-number alert below.
                        iLnNoteCount = CountNoteAmount(nLnAstSelectedNumber);

                        if (iLnNoteCount > 0)
                        {
                            switch (btnCustomizeBet.Text)
                            {
                                case "添加":
                                    // The grid is capped at 30 rows; a 31st add is refused with an
                                    // alert and the checked boxes are kept.
                                    if (dgvCodeRotationNumberList_.RowCount < 30)
                                    {
                                        AddBetNumber(stLnBetnumberTemp, iLnNoteCount);//新增投注表一筆資料
                                    }
                                    else
                                    {
                                        m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }
                                    break;
                                case "修改":
                                    EditBetNumber(stLnBetnumberTemp, iLnNoteCount);
                                    break;
                            }
                        }
                        else
                        {
                            m_oMainFormObject.Alert("0注，重复的号码，请重新选择。");
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
            }

            /// <summary>
            /// 將下注的組合加到投注表中
            /// </summary>
            void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList_ = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                // Column 0 gets a 1-based sequence number taken from the row count before the add,
                // so a row added after two existing rows is numbered 3.
                dgvCodeRotationNumberList_.Rows.Add(dgvCodeRotationNumberList_.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList_.Rows[dgvCodeRotationNumberList_.RowCount - 1].Selected = true;
                // The new row is made current because EditBetNumber and the cell-click handler
                // both act on CurrentRow.
                dgvCodeRotationNumberList_.CurrentCell = dgvCodeRotationNumberList_.Rows[dgvCodeRotationNumberList_.RowCount - 1].Cells[1];
                // Unchecking after the add leaves the picker empty for the next bet.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改投注號碼
            /// </summary>
            void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList_ = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                // Overwrites the bet string and note count of the current row and leaves its
                // sequence number in column 0 unchanged.
                if (dgvCodeRotationNumberList_.RowCount > 0)
                {
                    dgvCodeRotationNumberList_.Rows[dgvCodeRotationNumberList_.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList_.Rows[dgvCodeRotationNumberList_.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存被選取的chk元件的值
            /// </summary>
            List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnAListSelectedNumber = new List<string>();
                string stLnCheckBoxName = "";

                // Only the first three positions are read, in the order first, second, third, so
                // the returned list has exactly three arrays, which may be empty.
                for (int k = 1; k <= 3; k++)
                {
                    switch (k)
                    {
                        case 1:
                            stLnCheckBoxName = "chkFirstBarRandNumber";
                            break;
                        case 2:
                            stLnCheckBoxName = "chkSecondBarRandNumber";
                            break;
                        case 3:
                            stLnCheckBoxName = "chkThirdBarRandNumber";
                            break;
                    }

                    for (int i = 1; i < 11; i++)
                    {
                        CheckBox chkTemp = (CheckBox)m_oMainFormObject.Controls.Find(stLnCheckBoxName + i, true).FirstOrDefault();
                        // Numbers come out in ascending order because i runs upward: if boxes 7
                        // and 2 are checked, the result is {"2","7"}.
                        if (chkTemp.Checked)
                        {
                            nLnAListSelectedNumber.Add(i.ToString());
                        }
                    }
                    // ToArray copies the current picks before the shared list is cleared for the
                    // next position.
                    nLnAstSelectedNumber.Add(nLnAListSelectedNumber.ToArray());
                    nLnAListSelectedNumber.Clear();
                }
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 清除所有check元件值
            /// </summary>
            void ClearCheckBoxValue()
            {
                // Only the first three positions are unchecked here. ClearControlvalue also clears
                // the fourth and fifth positions and empties the grid.
                CheckBox checkBoxTemp;
                checkBoxTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault();
                checkBoxTemp.Checked = false;
                checkBoxTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault();
                checkBoxTemp.Checked = false;
                checkBoxTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault();
                checkBoxTemp.Checked = false;

                for (int i = 1; i < 11; i++)
                {
                    checkBoxTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault();
                    checkBoxTemp.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    checkBoxTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault();
                    checkBoxTemp.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    checkBoxTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault();
                    checkBoxTemp.Checked = false;
                }
            }

            /// <summary>
            /// 下注號碼
            /// </summary>
            string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Encodes the picks as two-digit numbers joined by '&' within a position and by
                // '|' between positions; {"1","5"},{"10"},{"2"} becomes "01&05|10|02". Exactly
                // three positions are written, and an empty position still gets its separator, as
                // in "01||02".
                string stLnBetnumber = "";
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[i][j]) < 10)
                        {
                            stLnBetnumber += ("0" + p_nLnAstSelectedNumber[i][j]);
                        }
                        else
                        {
                            stLnBetnumber += p_nLnAstSelectedNumber[i][j];
                        }
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stLnBetnumber += "&";
                        }
                    }
                    if (i < 2)
                    {
                        stLnBetnumber += "|";
                    }
                }
                return stLnBetnumber;
            }

            /// <summary>
            /// 計算總注數
            /// </summary>
            int CountNoteAmount(List<string[]> p_nLnAstSelectedNumber)
            {
                // Counts by building the full list of distinct-number combinations and taking its
                // length; the combinations themselves are thrown away.
                int iLnCount = 0;
                List<string> nLnAListNoteAmountTemp = new List<string>();
                List<string> nLnAListTemp = new List<string>();
                nLnAListTemp = NotRepeatAssemble(p_nLnAstSelectedNumber);
                iLnCount = nLnAListTemp.Count;
                return iLnCount;
            }

            /// <summary>
            /// Enumerates every choice of one number per position as a space-separated string, then
            /// keeps only those in which no number repeats.
            /// </summary>
            List<string> NotRepeatAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                int iLnTotalNumber = 1;
                string stLnStringTemp;
                string[] asTempValue;
                List<string> nLnAlistBetnumber = new List<string>();
                List<string> nLnAlistTemp = new List<string>();

                // The total is the product of the pick counts; counts 2, 1 and 2 give 4
                // combinations. An empty position makes the total 0, and the result is an empty
                // list.
                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    iLnTotalNumber *= p_nLnAstSelectedNumber[i].Length;
                }
                for (int i = 0; i < iLnTotalNumber; i++)
                {
                    stLnStringTemp = "";
                    for (int j = 0; j < 3; j++)
                    {
                        // Decodes i as a mixed-radix number in which the last position changes
                        // fastest. GetConvertIndex(j) is the product of the counts up to j, so
                        // with counts a, b, c the indices reduce to i/(b*c)%a, i/c%b and i%c. For
                        // counts 2, 1, 2, i = 0..3 gives (0,0,0), (0,0,1), (1,0,0), (1,0,1).
                        stLnStringTemp += p_nLnAstSelectedNumber[j][(i * GetConvertIndex(p_nLnAstSelectedNumber, j)) / iLnTotalNumber % p_nLnAstSelectedNumber[j].Length];
                        if (j < 2)
                        {
                            stLnStringTemp += " ";
                        }
                    }
                    nLnAlistBetnumber.Add(stLnStringTemp);
                }
                for (int i = 0; i < nLnAlistBetnumber.Count; i++)
                {
                    // Array.IndexOf returns the first match, so a value whose first occurrence is
                    // at an earlier index repeats. "2 2 3" fails at index 1 and is dropped, while
                    // "1 2 3" is kept. The comparison is on unpadded strings, so equal numbers
                    // always match.
                    asTempValue = nLnAlistBetnumber[i].Split(' ');
                    int iFind = -1;
                    bool bTemp = true;
                    for (int j = 0; j < asTempValue.Length; j++)
                    {
                        iFind = Array.IndexOf(asTempValue, asTempValue[j]);
                        if (iFind != j)
                        {
                            bTemp = false;
                        }
                    }
                    if (bTemp)
                    {
                        nLnAlistTemp.Add(nLnAlistBetnumber[i]);
                    }
                }
                return nLnAlistTemp;
            }

            /// <summary>
            /// 取得位數的轉換倍數(該位及之前各位選號數的乘積)
            /// </summary>
            int GetConvertIndex(List<string[]> p_nLnAstSelectedNumber, int p_iIndex)
            {
                // Multiplies the pick counts of positions 0 through p_iIndex; counts 2, 1, 2 give
                // 2 for index 0, 2 for index 1 and 4 for index 2.
                int iConvertIndex = 1;
                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    if (i > p_iIndex)
                    {
                        break;
                    }
                    iConvertIndex *= p_nLnAstSelectedNumber[i].Length;
                }
                return iConvertIndex;
            }
        }

        public partial class PK10CodeTransformTheFirstTwo : iPlayClass
        {
            MainForm m_oMainFormObject;
            /// <summary>
            /// Fills the method combo box with the app_methodname of each realdata item, in order,
            /// from the first lottery menu entry whose title contains the selected play header. If
            /// no title matches, Find returns null and the data access throws.
            /// </summary>
            public PK10CodeTransformTheFirstTwo(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader_ = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault();
                ComboBox cboPlayTypes_ = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault();
                ComboBox cboPlayDenomination_ = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault();
                List<string> nLnAstValue = new List<string>();

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLnAstValue.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] strLnAstValue = nLnAstValue.ToArray();
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(strLnAstValue);

                // StartLayout is attached after the items are filled, so setting SelectedIndex to
                // 0 right afterwards raises SelectedIndexChanged and lays out the first method at
                // once. This needs at least one method name in the list.
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndex = 0;

                HideCheckBox();
            }

            /// <summary>
            /// 判斷 點名單/點數場次 的 元件事件
            /// </summary>
            public void PlayDenomination()
            {
                // Creates a two-position duplex strategy only when the shared slot is empty, then
                // hooks its Execute onto both the add and edit buttons; Execute tells the two
                // apart by the button text.
                Button btnCustomizeBetTempAdd_ = (Button)m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault();
                Button btnCustomizeBetTempEdit_ = (Button)m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault();

                if (PK10CodeTransform.m_I_PlayStrategy == null)
                {
                    PK10CodeTransform.m_I_PlayStrategy = new PK10CodeTransform.PK10CodeTransformTheFirstTwoDuplex(m_oMainFormObject);
                }

                // The handlers are attached every time this runs, so the previous Execute must be
                // detached first, as StartLayout does, or a click would run it more than once.
                btnCustomizeBetTempAdd_.Click += new EventHandler(PK10CodeTransform.m_I_PlayStrategy.Execute);
                btnCustomizeBetTempEdit_.Click += new EventHandler(PK10CodeTransform.m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 設置iPlayGameStrategy的實作類別
            /// </summary>
            void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replaces the strategy held in the static PK10CodeTransform.m_I_PlayStrategy
                // slot, which PlayDenomination and StartLayout both read.
                PK10CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }
            
            /// <summary>
            /// 開始啟用自定义pnlCustomizeBet的layout
            /// </summary>
            void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboDenominationPlay_ = sender as ComboBox;
                Button btnCustomizeBetTempAdd_ = (Button)m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault();
                Button btnCustomizeBetTempEdit_ = (Button)m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault();
                DataGridView dgvCodeRotationNumberList_ = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // The old handlers are detached while the static slots still point at the old
                // objects. Delegate removal matches the target object and method, so a new
                // delegate over the same object removes the one attached earlier. Doing this after
                // the slots are replaced would leave the old handlers attached.
                if (PK10CodeTransform.m_I_PlayStrategy != null)
                {
                    btnCustomizeBetTempAdd_.Click -= new EventHandler(PK10CodeTransform.m_I_PlayStrategy.Execute);
                    btnCustomizeBetTempEdit_.Click -= new EventHandler(PK10CodeTransform.m_I_PlayStrategy.Execute);
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // Only "前二复式" installs new objects, and it creates two separate TheFirstTwoDuplex
                // instances, one for the cell-click slot and one for the strategy slot. Any other
                // name leaves both slots as they were, and those handlers are reattached below.
                switch (cboDenominationPlay_.SelectedItem.ToString())
                {
                    case "前二复式":
                        MainForm.m_I_CodeTransformCellClick = new PK10CodeTransform.PK10CodeTransformTheFirstTwoDuplex(m_oMainFormObject);
                        ChoiceStrategy(new PK10CodeTransform.PK10CodeTransformTheFirstTwoDuplex(m_oMainFormObject));
                        DuplexLayout();
                        break;
                    default:
                        break;
                }

                // The grid's cell-click handler is reattached from the slot after the switch, so
                // the slot must hold an object at this point.
                dgvCodeRotationNumberList_.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // Resetting the controls before PlayDenomination makes the new method start with
                // no picks and an empty bet grid.
                ClearControlvalue();
                PlayDenomination();
            }

            /// <summary>
            /// Shapes the panel for a two-position bet. The buttons, combo box and labels are
            /// moved, pnlBetNumber is set to 280 by 295, and only the first two positions'
            /// all-select and 1-to-10 boxes stay visible while the third to fifth are hidden.
            /// </summary>
            void DuplexLayout()
            {
                CheckBox chkTemp;
                Label labTemp = (Label)m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault();
                Panel pnlTemp = (Panel)m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault();
                MoveButton(290);//"確認"、"取消"的button下降
                // The combo box and labels are placed at fixed offsets below labInputNumber's
                // current Y, so moving that label moves them too.
                MoveComboBox(labTemp.Location.Y + 349);
                DuplexLabel(labTemp.Location.Y + 354);
                pnlTemp.Size = new Size(280, 295);
                chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault();
                chkTemp.Visible = true;
                chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault();
                chkTemp.Visible = true;
                chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault();
                chkTemp.Visible = false;
                chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault();
                chkTemp.Visible = false;
                chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault();
                chkTemp.Visible = false;

                for (int i = 1; i < 11; i++)
                {
                    chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault();
                    chkTemp.Visible = true;
                }
                for (int i = 1; i < 11; i++)
                {
                    chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault();
                    chkTemp.Visible = true;
                }
                for (int i = 1; i < 11; i++)
                {
                    chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault();
                    chkTemp.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault();
                    chkTemp.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    chkTemp = (CheckBox)m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault();
                    chkTemp.Visible = false;
                }
            }
        }
    }
}
