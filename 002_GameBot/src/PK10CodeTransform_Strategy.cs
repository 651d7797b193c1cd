/*
 * Wires the whole-code transform play of a PK10 game screen into a Windows Forms main form,
 * locating every control by name with a recursive Controls.Find. When the play combo box changes,
 * StartLayout detaches the handlers of the current strategy and cell-click object, creates fresh
 * PK10CodeTransformLocateBravery instances, relabels the five position labels for the first or
 * last five places, resets the inputs and reattaches the handlers. The button strategy lives in
 * the static PK10CodeTransform.m_I_PlayStrategy and the grid handler in the static
 * MainForm.m_I_CodeTransformCellClick, so every instance sees the same pair. Clicking a grid row
 * splits its stored code string and ticks the matching number checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 整码转换
    /// </summary>
    public partial class PK10CodeTransform
    {
        #region 头部定位断操作类
        /// <summary>        
        /// 整码转换->初始,EVENT集合        
        /// </summary>
        public partial class PK10CodeTransformPositioningBile : iPlayClass
        {
            /// <summary>
            /// 播放器相关事件绑定完成方法
            /// </summary>
            public void PlayDenomination()
            {
                // Both buttons must exist on the form: FirstOrDefault yields null for a missing
                // name, and the Click subscription below would then throw a
                // NullReferenceException.
                Button btnCodeRotationNumberList = (Button)this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault();
                Button btnCodeRotationNumberList2 = (Button)this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault();
                // The strategy is created only when none is set yet; after StartLayout has called
                // ChoiceStrategy, the instance it chose is kept here rather than replaced.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new PK10CodeTransformLocateBravery(this.m_oMainFormObject);
                }                         
                // Every call adds one more subscription, so a second call with no removal in
                // between would run Execute twice per click; StartLayout detaches the old
                // delegates before it calls this again.
                btnCodeRotationNumberList.Click += new System.EventHandler(m_I_PlayStrategy.Execute);
                btnCodeRotationNumberList2.Click += new System.EventHandler(m_I_PlayStrategy.Execute);
            }


            /// <summary>
            /// 选择播放器所使用的算法            
            /// </summary>
            /// <param name="p_I_PlayStrategy">当前要使用的算法实例</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {                
                // Writes the static strategy slot shared by all instances, which PlayDenomination
                // then reads and subscribes.
                PK10CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// 切換玩法 ,換算法
            /// 1.不同玩法不同算法时，先把原算法AP移除，再加入新算法
            /// 2.在同一玩法下，对此玩法的控件调动                      
            /// </summary>            
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // The handler expects a ComboBox sender; any other sender leaves oComboBox null
                // and the switch below would throw.
                ComboBox oComboBox = sender as ComboBox;
                Button btnCodeRotationNumberList = (Button)this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault();
                Button btnCodeRotationNumberList2 = (Button)this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault();
                DataGridView dgvCodeList = (DataGridView)this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();                                
                
                // Removal has to happen before the strategy reference is replaced: a delegate is
                // removed only when both target and method match, so once m_I_PlayStrategy points
                // at a new instance the old instance's Execute could no longer be detached.
                if (m_I_PlayStrategy != null)
                {
                    btnCodeRotationNumberList.Click -= new System.EventHandler(m_I_PlayStrategy.Execute);
                    btnCodeRotationNumberList2.Click -= new System.EventHandler(m_I_PlayStrategy.Execute);
                }

                // The same target-matching rule applies to the grid handler, so the old cell-click
                // object is unsubscribed while the static field still refers to it.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeList.CellClick -= new System.Windows.Forms.DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // Two separate instances are created, one for grid clicks and one for the buttons,
                // so the cell-click object and the button strategy share no instance state.
                MainForm.m_I_CodeTransformCellClick = new PK10CodeTransformLocateBravery(this.m_oMainFormObject);
                this.ChoiceStrategy(new PK10CodeTransformLocateBravery(this.m_oMainFormObject));
                
                // Matching is by the displayed item text; an item other than these two strings
                // skips relabelling and leaves the labels as they were.
                switch (oComboBox.SelectedItem.ToString())
                {
                    case "冠军~第5名":
                        this.ShowHideAndMoveLabel(0);
                        break;
                    case "第6~10名":
                        this.ShowHideAndMoveLabel(1);
                        break;
                }
                // Attached only after the new cell-click object is stored, so exactly one grid
                // handler is live once this method returns.
                dgvCodeList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // Resetting comes before PlayDenomination, so no button handler is attached while
                // the combo indexes, grid rows and checkboxes are being cleared.
                this.ClearControlvalue();
                // Here m_I_PlayStrategy is already non-null from ChoiceStrategy, so
                // PlayDenomination only subscribes that instance to both buttons.
                this.PlayDenomination();
            }



            /// <summary>
            /// Turns the five number labels into position captions: an argument of 0 gives first to
            /// fifth place, and any other value gives sixth to tenth place.
            /// </summary>
            private void ShowHideAndMoveLabel(int i)
            {
                Label labNo1 = (Label)this.m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault();     
                Label labNo2 = (Label)this.m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault();
                Label labNo3 = (Label)this.m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault();
                Label labNo4 = (Label)this.m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault();
                Label labNo5 = (Label)this.m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault();
                Label labCheck = (Label)this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault();
                Label labNumberRule = (Label)this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault();
                Label labDouleMode = (Label)this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault();                
                Label labInputNumber = (Label)this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault();

                // The five number labels are always shown and the check-info label always hidden,
                // whichever half of the positions is selected.
                labNo1.Visible = true;
                labNo2.Visible = true;
                labNo3.Visible = true;
                labNo4.Visible = true;
                labNo5.Visible = true;
                labCheck.Visible = false;

                // Only 0 is tested; StartLayout passes 1 for the second group, but 2 or any other
                // value would also produce the sixth-to-tenth captions.
                if (i == 0)
                {                    
                    labNo1.Text = "冠军 :";
                    labNo2.Text = "亚军 :";
                    labNo3.Text = "第三名 :";
                    labNo4.Text = "第四名 :";
                    labNo5.Text = "第五名 :";
                    
                }
                else
                {

                    labNo1.Text = "第六名 :";
                    labNo2.Text = "第七名 :";
                    labNo3.Text = "第八名 :";
                    labNo4.Text = "第九名 :";
                    labNo5.Text = "第十名 :";
                }

                // All ten BSSD labels are hidden whichever group is selected, because this play
                // uses only the five number rows.
                Label labFirstBar = (Label)this.m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault();
                Label labSecondBar = (Label)this.m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault();
                Label labThirdBar = (Label)this.m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault();
                Label labFourthBar = (Label)this.m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault();
                Label labFifthBar = (Label)this.m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault();
                Label labSixthBar = (Label)this.m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault();
                Label labSeventhBar = (Label)this.m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault();
                Label labEighthBar = (Label)this.m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault();
                Label labNinthBar = (Label)this.m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault();
                Label labTenthBar = (Label)this.m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault();

                labFirstBar.Visible = false;
                labSecondBar.Visible = false;
                labThirdBar.Visible = false;
                labFourthBar.Visible = false;
                labFifthBar.Visible = false;
                labSixthBar.Visible = false;
                labSeventhBar.Visible = false;
                labEighthBar.Visible = false;
                labNinthBar.Visible = false;
                labTenthBar.Visible = false;

                // The rule and double-mode labels sit at a fixed offset below labInputNumber, 30
                // pixels apart: with labInputNumber at Y 20 they land at Y 586 and 616.
                labNumberRule.Location = new System.Drawing.Point(4, (labInputNumber.Location.Y + 426 + 140));
                labDouleMode.Location = new System.Drawing.Point(4, (labInputNumber.Location.Y + 456 + 140));

            }


            /// <summary>
            /// Shows the five all-select checkboxes and the 5 × 10 number checkboxes, then hides
            /// the ten BSSD all-select checkboxes and the 10 × 4 BSSD checkboxes.
            /// </summary>
            private void ShowAndHideCheckBox()
            {
                CheckBox chk;

                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault();
                chk.Visible = true;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault();
                chk.Visible = true;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault();
                chk.Visible = true;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault();
                chk.Visible = true;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault();
                chk.Visible = true;
         

                // Number checkbox names use suffixes 1 to 10, so i runs from 1 while it is below
                // 11; the BSSD loops further down use suffixes 0 to 3.
                for (int i = 1; i < 11; i++)
                {

                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault();
                    chk.Visible = true;
                }

                for (int i = 1; i < 11; i++)
                {

                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault();
                    chk.Visible = true;

                }

                for (int i = 1; i < 11; i++)
                {

                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault();
                    chk.Visible = true;
                }

                for (int i = 1; i < 11; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault();
                    chk.Visible = true;
                }

                for (int i = 1; i < 11; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault();
                    chk.Visible = true;
                }


                // Each named control has to exist; a missing name makes FirstOrDefault return null
                // and the Visible assignment throw.
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible =false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible = false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible = false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible = false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible = false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible = false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible =false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible =false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible = false;
                chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault();
                chk.Visible =false ;


                // Four BSSD checkboxes per position, suffixed 0 to 3, are hidden for each of the
                // ten positions.
                for (int i = 0; i < 4; i++)
                {

                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {

                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;

                }

                for (int i = 0; i < 4; i++)
                {

                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chk = (CheckBox)this.m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + i, true).FirstOrDefault();
                    chk.Visible = false;
                }
                
            }
            
            /// <summary>
            /// 移动 添加、修改、删除、清空 按钮
            /// </summary>            
            private void MoveButton()
            {
                // Only the vertical position changes: each of the four buttons keeps its X and is
                // moved to Y 500.
                Button btnAdd = (Button)this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault();
                Button btnEdit = (Button)this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault();
                Button btnDelete = (Button)this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault();
                Button btnClear = (Button)this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault();

                // Y 500 is an absolute form coordinate, unlike the combo and label positions,
                // which are computed from labInputNumber.
                btnAdd.Location = new System.Drawing.Point(btnAdd.Location.X, 500);
                btnEdit.Location = new System.Drawing.Point(btnEdit.Location.X, 500);
                btnDelete.Location = new System.Drawing.Point(btnDelete.Location.X, 500);
                btnClear.Location = new System.Drawing.Point(btnClear.Location.X, 500);
            }

            /// <summary>
            /// 移动 " 变码规则","复式方式 "下拉列表
            /// </summary>
            private void MoveComboBox()
            {
                ComboBox CboNumberRule = (ComboBox)this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault();
                ComboBox CboDoubleModel = (ComboBox)this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault();                
                Label labInputNumber = (Label)this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault();
                // The combos use the same base as the labels in ShowHideAndMoveLabel but sit 5
                // pixels higher (421 against 426) at X 70, so each combo lines up beside its label
                // and the two keep the same 30-pixel gap.
                CboNumberRule.Location = new System.Drawing.Point(70, (labInputNumber.Location.Y + 421 + 140));
                CboDoubleModel.Location = new System.Drawing.Point(70, (labInputNumber.Location.Y + 451 + 140));
                

            }

            /// <summary>
            /// 清空整码转换控件value
            /// </summary>
            private void ClearControlvalue()
            {
                // Setting SelectedIndex to 0 requires each combo to hold at least one item; an
                // empty combo throws ArgumentOutOfRangeException.
                ComboBox CboNumberRule = (ComboBox)this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault();
                ComboBox CboDoubleModel = (ComboBox)this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault();
                DataGridView dgvCodeList = (DataGridView)this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                CboNumberRule.SelectedIndex = 0;
                CboDoubleModel.SelectedIndex = 0;
                // Removing every grid row also removes every row that a later cell click could
                // restore from.
                dgvCodeList.Rows.Clear();

                CheckBox CheAllBar;

                // Only the five all-select boxes and the 50 number boxes are unchecked here; the
                // BSSD checkboxes are left unchanged.
                CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault();
                CheAllBar.Checked = false;
                CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault();
                CheAllBar.Checked = false;
                CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault();
                CheAllBar.Checked = false;
                CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault();
                CheAllBar.Checked = false;
                CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault();
                CheAllBar.Checked = false;


                // Suffixes 1 to 10 follow the same naming as ShowAndHideCheckBox and as the names
                // built in dgvCodeRotationNumberList_CellClick.
                for (int i = 1; i < 11; i++)
                {
                    CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault();
                    CheAllBar.Checked = false;
                }

                for (int i = 1; i < 11; i++)
                {
                    CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault();
                    CheAllBar.Checked = false;
                }

                for (int i = 1; i < 11; i++)
                {
                    CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault();
                    CheAllBar.Checked = false;
                }

                for (int i = 1; i < 11; i++)
                {
                    CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault();
                    CheAllBar.Checked = false;
                }

                for (int i = 1; i < 11; i++)
                {
                    CheAllBar = (CheckBox)this.m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault();
                    CheAllBar.Checked = false;
                }

            }


        }
        #endregion


        #region

        /// <summary>
        /// 整码转换玩法
        /// </summary>
        public partial class PK10CodeTransformLocateBravery : iPlayGameStrategy,iCodeTransformCellClick
        {

            #region 初始化玩法核心要用到的变量            
            /// <summary>
            /// 生成MainForm类的对象
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion
            #region 构造函数
            /// <summary>
            /// 构造
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public PK10CodeTransformLocateBravery(MainForm p_oMainFormObject)
            {
                // The form reference is what all control lookups go through; the object keeps no
                // other state.
                this.m_oMainFormObject = p_oMainFormObject;
            }
            #endregion


            /// <summary>
            /// Restores a saved selection: the second cell of the current row holds positions
            /// separated by '|' and numbers within a position separated by '&amp;', and each number
            /// ticks its checkbox.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The sender is expected to be the grid itself, since the row is read through its
                // CurrentRow.
                DataGridView dgv = sender as DataGridView;

                // A RowIndex of -1 means a header cell was clicked, which changes nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the checkboxes are only reset and nothing is restored.
                    if (dgv.RowCount > 0)
                    {

                        CheckBox chkvalue;
                        string strdgvvaluetemp = "";
                        string strdgvvalue = "";
                        string strnameid = "";
                        List<string[]> lis = new List<string[]>();
                        // The cell must hold a value, because ToString is called on it directly;
                        // the split result is kept as the list's only entry, read below as lis[0].
                        strdgvvaluetemp = dgv.CurrentRow.Cells[1].Value.ToString();
                        lis.Add(strdgvvaluetemp.Split('|'));

                        // The current ticks are cleared first, so the restored row replaces the
                        // previous selection rather than adding to it.
                        this.ClearCheckBoxValue();

                        // Segment index i is the position: 0 is the first row of checkboxes
                        // through 4 for the fifth, and the switch picks the name prefix from it.
                        for (int i = 0; i < lis[0].Length; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    strnameid = "chkFirstBarRandNumber";
                                    break;
                                case 1:

                                    strnameid = "chkSecondBarRandNumber";
                                    break;
                                case 2:
                                    strnameid = "chkThirdBarRandNumber";
                                    break;
                                case 3:
                                    strnameid = "chkFourthBarRandNumber";
                                    break;
                                case 4:
                                    strnameid = "chkFifthBarRandNumber";
                                    break;
                            };

                            // An empty segment, for example between two adjacent '|' separators,
                            // means nothing was chosen for that position, and that row stays
                            // unticked.
                            if (!string.IsNullOrEmpty(lis[0][i]))
                            {
                                // Example: the value "01&10|||05|" splits into "01&10", "", "",
                                // "05" and "". The first segment ticks first-row boxes 1 and 10,
                                // the fourth ticks fourth-row box 5, and the empty segments tick
                                // nothing.
                                string[] strs = lis[0][i].Split('&');

                                for (int n = 0; n < strs.Length; n++)
                                {
                                    // Numbers below 10 are stored zero-padded to two characters,
                                    // and dropping the first character turns "03" into suffix "3";
                                    // "10" keeps both digits. A single-digit value such as "3"
                                    // would leave an empty suffix and no matching checkbox.
                                    if (Convert.ToInt32(strs[n]) < 10)
                                    {
                                        // Each token must be an integer string, since
                                        // Convert.ToInt32 throws a FormatException on anything
                                        // else.
                                        strdgvvalue = strs[n].Substring(1);
                                    }
                                    else
                                    {
                                        strdgvvalue = strs[n];
                                    }

                                    // The built name, for example "chkSecondBarRandNumber7", has
                                    // to match an existing checkbox, or FirstOrDefault returns
                                    // null and setting Checked throws.
                                    chkvalue = (CheckBox)this.m_oMainFormObject.Controls.Find(strnameid + strdgvvalue, true).FirstOrDefault();
                                    chkvalue.Checked = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }
        }

        #endregion

    }
}
