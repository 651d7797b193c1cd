/**********************************************
  * 
  *  PK10CodeTransform类文件。定义前二玩法的转换代码。
  * 
  * *******************************************/

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace GameBot
{
    /// <summary>
    /// TheFirstTwoTransform类。在类中转换前二盘面使用的代码。
    /// </summary>
    public partial class PK10CodeTransform
    {
        /// <summary>
        /// Handles the first-two duplex play. Execute reads the checked numbers of positions one
        /// and two, encodes them as a code string, counts the pairs with different numbers, and
        /// adds or edits a grid row. The cell-click handler turns a saved code back into checked
        /// boxes. All state lives in the form's controls, which are reached by name through the
        /// stored form reference.
        /// </summary>
        public class PK10CodeTransformTheFirstTwoDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Set once by the constructor; every method looks up controls through it, so it must
            /// not be null.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// 计算转换盘面代码的构造函数
            /// </summary>
            /// <param name="p_oMainFormObject">MainForm对象，实现控件访问</param>
            public PK10CodeTransformTheFirstTwoDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 分析单击行的内容。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The handler reads the grid's current row, not the row at e.RowIndex, so it
                // decodes whichever row the grid treats as current after the click.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                //防止表头选择行操作
                if (!e.RowIndex.Equals(-1))
                {
                    // RowCount counts every row, so an empty grid takes the else branch and only
                    // clears the boxes.
                    if (dgvCodeRotationNumberList.RowCount > 0)                                     //在datagridview控件不为空
                    {
                        //声明
                        string m_stBetSaveString_1 = "";
                        string m_stBetSaveString_2 = "";
                        string m_stInfoString = "";

                        List<string[]> m_lnlAstSaveStringAnalyse = new List<string[]>();

                        //分析点击行保存的盘面代码
                        m_stBetSaveString_1 = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();

                        //以'|'分割代码，分割后的结果是每位的代码，返回集合。
                        m_lnlAstSaveStringAnalyse.Add(m_stBetSaveString_1.Split('|'));

                        // The boxes are cleared before decoding so that numbers from a row shown
                        // earlier do not stay checked.
                        ClearCheckBoxValue();

                        //依次循环，分别是：首先添加的代码，以每个位，每个数字分割，进行代码判断。
                        for (int i = 0; i < m_lnlAstSaveStringAnalyse[0].Length; i++)
                        {
                            // Part 0 selects the first-position box names and part 1 the
                            // second-position names.
                            switch (i)
                            {
                                case 0: m_stInfoString = "chkFirstBarRandNumber"; break;
                                case 1: m_stInfoString = "chkSecondBarRandNumber"; break;
                            }
                            //判断代码是否为空,是否为投注代码。
                            if (!string.IsNullOrEmpty(m_lnlAstSaveStringAnalyse[0][i]))
                            {
                                //在对应代码位相赋值
                                string[] m_stAstNumberInfo = m_lnlAstSaveStringAnalyse[0][i].Split('&');
                                for (int k = 0; k < m_stAstNumberInfo.Length; k++)
                                {
                                    // Codes are zero-padded to two digits while box names use
                                    // plain numbers. Values below 10 drop the first character, so
                                    // "03" checks chkFirstBarRandNumber3, and "10" is used as it
                                    // is. A part that is not numeric makes Convert.ToInt32 throw
                                    // FormatException.
                                    if (Convert.ToInt32(m_stAstNumberInfo[k]) < 10)
                                    {
                                        m_stBetSaveString_2 = m_stAstNumberInfo[k].Substring(1);
                                    }
                                    else
                                    {
                                        m_stBetSaveString_2 = m_stAstNumberInfo[k];
                                    }
                                    // A name with no matching CheckBox leaves null here, and the
                                    // next line then throws.
                                    CheckBox m_oNumberCheckBox = m_oMainFormObject.Controls.Find(m_stInfoString + m_stBetSaveString_2, true).FirstOrDefault() as CheckBox;
                                    m_oNumberCheckBox.Checked = true;
                                }
                            }
                        }
                    }
                    else                                                                                                    //datagridview不存在值，或值为一条为空，则清空前面选择的checkBox选框
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// This is the save-button handler. The button caption, "添加" or "修改", decides whether a
            /// row is appended or the current row is overwritten.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button m_oSaveButton = sender as Button;
                List<string[]> m_lnlAstSelectedNumber;
                string m_stBetCodeNumber = "";
                int m_iBetNoteCount = 0;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //获取选择的投注号码
                m_lnlAstSelectedNumber = SaveCheckedState();

                // SaveCheckedState always returns two arrays, so indexes 0 and 1 exist; both
                // positions need at least one checked number.
                if (m_lnlAstSelectedNumber[0].Length > 0 && m_lnlAstSelectedNumber[1].Length > 0
                    )
                {
                    //当无记录且修改操作时，提示要求添加记录后，在进行修改操作
                    if (dgvCodeRotationNumberList.RowCount < 1 && m_oSaveButton.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //计算投注的号码，为之后的添加，修改操作做准备。
                        m_stBetCodeNumber = BetNumber(m_lnlAstSelectedNumber);

                        //计算投注的注数
                        m_iBetNoteCount = CountNoteAmount(m_lnlAstSelectedNumber);

                        // A zero count means every pair repeats one number. For example, checking
                        // only 5 in both positions gives the single pair "5 5", which is dropped,
                        // so nothing is saved.
                        if (m_iBetNoteCount > 0)
                        {
                            switch (m_oSaveButton.Text)
                            {
                                case "添加":
                                    // The add path caps the grid at 30 rows: with 29 rows the add
                                    // goes ahead, and with 30 it is refused.
                                    if (dgvCodeRotationNumberList.RowCount < 30)
                                    {
                                        AddBetNumber(m_stBetCodeNumber, m_iBetNoteCount);
                                    }
                                   else
                                    {
                                        m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }
                                    break;
                                case "修改":
                                        // The edit path overwrites the current row; an edit on an
                                        // empty grid was already turned away above.
                                        EditBetNumber(m_stBetCodeNumber, m_iBetNoteCount);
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
            /// 添加号码到DataGridView控件中
            /// </summary>
            /// <param name="p_stBetnumber">转换为投注代码的号码</param>
            /// <param name="p_iNoteCount">根据投注号码计算的注数。</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                //声明控件
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //添加投注号码
                m_dgvCodeRotationNumberList.Rows.Add(new object[] { m_dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                // The new row's first cell got RowCount + 1 from before the add, so with two rows
                // the new one is numbered 3. Selecting that row and making its code cell current
                // means a later edit, or a read by the cell-click handler, targets it.
                m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                m_dgvCodeRotationNumberList.CurrentCell = m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // The boxes are cleared after saving so the next selection starts empty.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改datagridview中选中行内的投注号码
            /// </summary>
            /// <param name="p_stBetnumber">转换为投注代码的号码</param>
            /// <param name="p_iNoteCount">根据投注号码计算的注数。</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                //声明控件
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //修改投注结果到datagridview中
                if (m_dgvCodeRotationNumberList.RowCount > 0)
                {
                    // The code goes to column 1 and the count to column 2 of the current row, the
                    // same columns AddBetNumber fills and the cell-click handler reads back.
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 检测选中的投注号码，并保存到集合中。
            /// </summary>
            /// <returns>保存投注号码的集合列表</returns>
            private List<string[]> SaveCheckedState()
            {
                // Returns exactly two arrays, one per position. Each holds the checked numbers as
                // unpadded strings "1" to "10" in ascending order, and an unchecked position gives
                // an empty array.
                List<string[]> m_lnlAstSelectNumber = new List<string[]>();
                // One list is reused: ToArray copies its items into the result before Clear
                // empties it for the next position.
                List<string> m_lstSelectionNumber = new List<string>();
                string m_stCodeRotationCheckBoxInfoString = "";

                for (int j = 1; j <= 2; j++)
                {
                    //判断chenkbox复选框信息字符串的开头字符
                    switch (j)
                    {
                        case 1: m_stCodeRotationCheckBoxInfoString = "chkFirstBarRandNumber"; break;
                        case 2: m_stCodeRotationCheckBoxInfoString = "chkSecondBarRandNumber"; break;
                    }

                    //遍历循环每一行的所有投注数字。
                    for (int i = 1; i < 11; i++)
                    {
                        CheckBox m_oNumberCheckBox = m_oMainFormObject.Controls.Find(m_stCodeRotationCheckBoxInfoString + i, true).FirstOrDefault() as CheckBox;
                        if (m_oNumberCheckBox.Checked)
                        {
                            m_lstSelectionNumber.Add(Convert.ToString(i));
                        }
                    }
                    //添加每一行所选的投注数字，存入list集合中
                    m_lnlAstSelectNumber.Add(m_lstSelectionNumber.ToArray());

                    //清空list集合，便于下次继续添加。
                    m_lstSelectionNumber.Clear();
                }
                return m_lnlAstSelectNumber;
            }


            /// <summary>
            /// 清空CheckBox复选框的值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //声明控件
                CheckBox m_chkNatselection;

                //复式投注

                //统一放置前二相关的复式投注。
                //第1列
                m_chkNatselection = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                // ClearCheckBoxValue unchecks both all-select boxes, then number boxes 1 to 10 of
                // each position. These are the same boxes ClearControlvalue resets, but the grid
                // and combo boxes are left alone.
                m_chkNatselection.Checked = false;

                //第2列
                m_chkNatselection = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                m_chkNatselection.Checked = false;


                for (int i = 1; i < 11; i++)
                {
                    m_chkNatselection = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_chkNatselection.Checked = false;
                }

                for (int i = 1; i < 11; i++)
                {
                    m_chkNatselection = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    m_chkNatselection.Checked = false;
                }
            }



            /// <summary>
            /// 获取投注的号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">投注代码列表</param>
            /// <returns>投注的代码</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                //声明，并初始化保存投注号码的字符串。
                string m_stBetNumber = "";

                //循环投注代码集合
                for (int i = 0; i < 2; i++)
                {
                    // Each number is padded to two digits; numbers are joined with '&' and the two
                    // positions with '|'. For example, first {1, 10} and second {2} give
                    // "01&10|02". '&' goes only between numbers and '|' only after position one,
                    // so the string never ends with a separator.
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        //判断是否是合法投注数字
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[i][j]) < 10)
                        {
                            m_stBetNumber = m_stBetNumber + "0" + p_nLnAstSelectedNumber[i][j];
                        }
                        else
                        {
                            m_stBetNumber = m_stBetNumber + p_nLnAstSelectedNumber[i][j];
                        }
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            m_stBetNumber = m_stBetNumber + "&";
                        }
                    }
                    if (i < 1)
                    {
                        m_stBetNumber = m_stBetNumber + "|";
                    }
                }
                return m_stBetNumber;
            }

            /// <summary>
            /// 计算投注的注数。
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">投注代码列表</param>
            /// <returns>投注的注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstSelectedNumber)
            {
                // The count is the number of pairs NotRepeatAssemble keeps. For example, first {1,
                // 2} and second {2, 3} give 3.
                int m_iNoteCount = 0;
                //未除掉重复投注结果
                List<string> m_lstOriginalBetNumber = new List<string>();
                //已除掉重复投注结果
                List<string> m_lstNotRepeatBetNumber = new List<string>();


                //除去重复的结果
                m_lstNotRepeatBetNumber = NotRepeatAssemble(p_nLnAstSelectedNumber);

                //计算注数。
                m_iNoteCount = m_lstNotRepeatBetNumber.Count;

                return m_iNoteCount;
            }


            /// <summary>
            /// 计算号码集合，除去同列重复结果
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">投注代码列表。存储投注号码</param>
            /// <returns>除去重复选择同列代码，并组合好的投注代码列表</returns>
            private List<string> NotRepeatAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds every first-second pair as "a b" in nested order, then keeps only the
                // pairs whose two numbers differ.
                string m_stNumberAssemble;
                List<string> m_lstOriginalNumberAssemble = new List<string>();
                List<string> m_lstNotRepeatNumberAssemble = new List<string>();


                //组合 
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    m_stNumberAssemble = "";

                    for (int j = 0; j < p_nLnAstSelectedNumber[1].Length; j++)
                    {
                        {
                            // The numbers are still unpadded here, so "1" and "10" stay distinct
                            // strings. First {1, 2} and second {2, 3} give "1 2", "1 3", "2 2" and
                            // "2 3".
                            m_stNumberAssemble = m_stNumberAssemble + p_nLnAstSelectedNumber[0][i]
                                                                                    + " "
                                                                                    + p_nLnAstSelectedNumber[1][j];

                            m_lstOriginalNumberAssemble.Add(m_stNumberAssemble);
                            m_stNumberAssemble = "";
                        }
                    }
                }

                //去重
                for (int i = 0; i < m_lstOriginalNumberAssemble.Count; i++)
                {
                    string[] m_stSplit = m_lstOriginalNumberAssemble[i].Split(' ');
                    int m_iIndex = -1;

                    bool m_isNotRepeat = true;

                    for (int j = 0; j < m_stSplit.Length; j++)
                    {
                        // Array.IndexOf returns the first match, so an index lower than j means
                        // the value repeats. For "2 2" the second element gives index 0 rather
                        // than 1, and the pair is dropped.
                        m_iIndex = Array.IndexOf(m_stSplit, m_stSplit[j]);
                        if (m_iIndex != j)
                        {
                            m_isNotRepeat = false;
                        }
                    }
                    if (m_isNotRepeat)
                    {
                        m_lstNotRepeatNumberAssemble.Add(m_lstOriginalNumberAssemble[i]);
                    }
                }
                // The result keeps the nested order; for the example above it is "1 2", "1 3", "2
                // 3".
                return m_lstNotRepeatNumberAssemble;
            }
        }
    }
}
