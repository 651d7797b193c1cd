/*
 * Turns five columns of ten number checkboxes into bet entries in the main form's code rotation
 * grid, and also supplies small factories that each create one play class bound to the main form.
 * A button click enters Execute, which reads the checked numbers through SaveCheckedState and
 * validates them. It then formats them with BetNumber and counts them with CountNoteAmount.
 * Depending on the button text, it either appends a grid row or overwrites the current one. Both
 * the add and edit paths end by unchecking every box, so each entry starts from a blank selection.
 * Controls are looked up by name on every call, searching nested containers, rather than kept in
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class PK10CodeTransform
    {
        /// <summary>
        /// ![](định vị)
        /// </summary>
        public partial class PK10CodeTransformLocateBravery: iPlayGameStrategy,iCodeTransformCellClick
        {
            /// <summary>
            /// Click handler shared by the add and modify buttons. The sender's Text picks the
            /// branch, so a button with any other text passes validation but changes nothing.
            /// </summary>
            public void Execute( object sender,EventArgs e ){
                var btnSender = (sender as Button);
                List<string[]> listStK_LnAstSelectedNumber;
                string stK_BetNumber = "";
                int K_inoteCount = 0;
                var dgv_betlist = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList",true).FirstOrDefault() as DataGridView;
                
                listStK_LnAstSelectedNumber = SaveCheckedState();
                // SaveCheckedState always returns five arrays, so indexes 0 to 4 exist; the alert
                // fires only when all five columns are empty.
                if(listStK_LnAstSelectedNumber[0].Length == 0 && listStK_LnAstSelectedNumber[1].Length == 0
                   && listStK_LnAstSelectedNumber[2].Length == 0 && listStK_LnAstSelectedNumber[3].Length == 0
                   && listStK_LnAstSelectedNumber[4].Length == 0 )
                {
                    m_oMainFormObject.Alert("请五列中至少其中一列至少选择一个号码。");
                }
                else
                {
                    // Modifying needs an existing row, while adding to an empty grid is allowed.
                    if(dgv_betlist.RowCount < 1 && btnSender.Text == "修改" )
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // The bet string and its count are computed before the switch, so both
                        // branches store the same pair.
                        stK_BetNumber = BetNumber(listStK_LnAstSelectedNumber);
                        K_inoteCount = CountNoteAmount(listStK_LnAstSelectedNumber);
                    
                        switch(btnSender.Text)
                        {
                            case "添加":
                                // Caps the list at 30 rows: with 29 rows one more add succeeds,
                                // and with 30 rows the alert is shown instead.
                                if(dgv_betlist.RowCount < 30)
                                {
                                    AddBetNumber(stK_BetNumber, K_inoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(stK_BetNumber, K_inoteCount);
                                break;
                        }
                    }
                }
                
            }
            
            //加入投注號碼
            private void AddBetNumber(string p_stBetnumber,int p_iNoteCount)
            {
                var dgv_betlist = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList",true).FirstOrDefault() as DataGridView;
                // Columns are sequence number, bet string and note count. The sequence number is
                // the row count plus one, so with two rows the new row gets 3.
                dgv_betlist.Rows.Add(dgv_betlist.RowCount + 1,p_stBetnumber,p_iNoteCount);
                dgv_betlist.Rows[dgv_betlist.RowCount - 1].Selected = true;
                // Making the new row current means a following modify click overwrites this row
                // rather than an older one.
                dgv_betlist.CurrentCell = dgv_betlist.Rows[dgv_betlist.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }
            
            //修改投注號碼
            private void EditBetNumber(string p_stBetnumber,int p_iNoteCount)
            {
                var dgv_betlist = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList",true).FirstOrDefault() as DataGridView;
                if(dgv_betlist.RowCount > 0)
                {
                    // Overwrites only the bet string and count of the current row, leaving its
                    // sequence number in column 0 unchanged.
                    dgv_betlist.Rows[dgv_betlist.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv_betlist.Rows[dgv_betlist.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            
            //將CheckBox值全部儲存
            private List<string[]> SaveCheckedState()
            {
                // Outer list holds one array per column, in column order; the inner list is reused
                // as a buffer for each column.
                List<string[]> listStK_LnAstSelectedNumber = new List<string[]>();
                List<string> listStK_LstSelectedNumber = new List<string>();
                
                string stK_s_checkBoxName = "";
                
                // Maps the column index to its checkbox name prefix; each column's boxes are that
                // prefix followed by 1 to 10.
                for(int j = 1; j <= 5; j++)
                {
                    switch(j)
                    {
                        case 1:
                            stK_s_checkBoxName = "chkFirstBarRandNumber";
                            break;
                        case 2:
                            stK_s_checkBoxName = "chkSecondBarRandNumber";
                            break;
                        case 3:
                            stK_s_checkBoxName = "chkThirdBarRandNumber";
                            break;
                        case 4:
                            stK_s_checkBoxName = "chkFourthBarRandNumber";
                            break;
                        case 5:
                            stK_s_checkBoxName = "chkFifthBarRandNumber";
                            break;
                    }
                    for(int i = 1; i < 11; i++)
                    {
                        var chkSelectNum = m_oMainFormObject.Controls.Find(stK_s_checkBoxName+i,true).FirstOrDefault() as CheckBox;
                        if(chkSelectNum.Checked )
                        {
                            // Numbers are stored as unpadded strings in ascending order, e.g. "3"
                            // or "10"; padding happens later in BetNumber.
                            listStK_LstSelectedNumber.Add(i.ToString());
                        }
                    }
                    // ToArray copies the buffer, so clearing it on the next line does not empty
                    // the array already stored.
                    listStK_LnAstSelectedNumber.Add(listStK_LstSelectedNumber.ToArray());
                    listStK_LstSelectedNumber.Clear();
                }
                return listStK_LnAstSelectedNumber;
            }
            
            //清除CheckBox值
            private void ClearCheckBoxValue()
            {
                // The five column-wide "all select" boxes are unchecked first; the fifty number
                // boxes are then unchecked one by one, whatever those boxes did.
                var chkAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect",true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect",true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect",true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect",true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect",true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                // Each of the five loops clears one column's boxes numbered 1 to 10, the same
                // names SaveCheckedState reads.
                for(int i = 1; i < 11; i++)
                {
                    chkAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i,true).FirstOrDefault() as CheckBox;
                    chkAllSelect.Checked = false;
                }
                for(int i = 1; i < 11; i++)
                {
                    chkAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i,true).FirstOrDefault() as CheckBox;
                    chkAllSelect.Checked = false;
                }
                for(int i = 1; i < 11; i++)
                {
                    chkAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i,true).FirstOrDefault() as CheckBox;
                    chkAllSelect.Checked = false;
                }
                for(int i = 1; i < 11; i++)
                {
                    chkAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i,true).FirstOrDefault() as CheckBox;
                    chkAllSelect.Checked = false;
                }
                for(int i = 1; i < 11; i++)
                {
                    chkAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i,true).FirstOrDefault() as CheckBox;
                    chkAllSelect.Checked = false;
                }
            }
            
            //計算號碼切成投注號碼，ANd，OR，&
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stK_stBetNumber = "";
                // Numbers inside a column are joined by "&" and columns by "|". Example: column 1
                // has 1 and 10, column 3 has 5, the rest are empty, giving "01&10||05||".
                for(int i = 0;i < 5;i++)
                {
                    for(int j = 0;j < p_nLnAstSelectedNumber[i].Length;j++)
                    {
                        // Pads single digits to two characters, so every number in the string is
                        // two characters wide, e.g. "5" becomes "05".
                        if(Convert.ToInt32(p_nLnAstSelectedNumber[i][j]) < 10 )
                        {
                            stK_stBetNumber += "0" + p_nLnAstSelectedNumber[i][j] ;
                        }
                        else
                        {
                            stK_stBetNumber += p_nLnAstSelectedNumber[i][j];
                        }
                        // Adds "&" only between numbers, never after a column's last number.
                        if(j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stK_stBetNumber += "&";
                        }
                    }
                    
                    // A separator follows each of the first four columns even when a column is
                    // empty, so there are always four "|" and each column keeps its position.
                    if(i < 4 )
                    {
                        stK_stBetNumber += "|";
                    }
                }
                
                return stK_stBetNumber;
            }
            
            //計算注數
            private int CountNoteAmount(List<string[]> nLnAstSelectedNumber)
            {
                // The note count is the total number of checked boxes across all columns; the
                // example selection above gives 2 + 0 + 1 + 0 + 0 = 3.
                int K_iNoteCount = 0;
                for(int i = 0;i < 5;i++)
                {
                    K_iNoteCount += nLnAstSelectedNumber[i].Length;

                }
                return K_iNoteCount;
            }
        }//EDN CLASS-定位膽

        #region 生產對象
        /// <summary>
        /// ![](前三直選)
        /// </summary>
        public class PK10CodeTransformTheFirstThreePlayClass:iProducePlayClass
        {
            /// <summary>
            /// Factory: each call returns a new play class instance bound to the given main form;
            /// the classes below follow the same pattern.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10CodeTransformTheFirstThree( p_oMainFormobject);
            }
        }
        /// <summary>
        /// ![](前二直選)
        /// </summary>
        public class PK10CodeTransformTheFirstTwoPlayClass:iProducePlayClass
        {
            /// <summary>
            /// Returns a new instance of the first-two class for the given form each time it is
            /// called.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10CodeTransformTheFirstTwo( p_oMainFormobject);
            }
        }
        /// <summary>
        /// ![](前一直选)
        /// </summary>
        public class PK10CodeTransformTheFirstOnePlayClass:iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new instance of the first-one class for the given form each time it is
                // called.
                return new PK10CodeTransformTheFirstOne(p_oMainFormobject);
            }
        }
        
        /// <summary>
        /// ![](大小)
        /// </summary>
        public class PK10CodeTransformBSSDPlayClass:iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new instance of the BSSD class for the given form each time it is
                // called.
                return new PK10CodeTransformBSSD(p_oMainFormobject);
            }
        }
        /// <summary>
        /// ![](定位胆)
        /// </summary>
        public class PK10CodeTransformPositioningBilePlayClass:iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new instance of the positioning class for the given form each time it
                // is called.
                return new PK10CodeTransformPositioningBile(p_oMainFormobject);
            }
        }
        #endregion
        }//EDN CLASS
    }
