/*
 * Builds the Mark Six betting controls inside the main form's pnlProgramDetail panel and wires the
 * events that keep them consistent with each other. MarkSixControl empties the panel and runs the
 * builder helpers only while the form's m_isControlsCreate flag is false. On every call it then
 * rebuilds the play header, play type, play name and change-rule combo boxes through
 * MarkSixComboBox, according to the form's m_stIsSelectClass. Controls are made through
 * DynamicControlExec.Exec, most of them hidden, and handlers later find them again by name with a
 * recursive Controls.Find on the main form, so each control name is the shared key between the
 * builders, the handlers and the rest of the form. Choosing a play header rebuilds the type list
 * from BetData's app_menu and passes the main form to the play-class factory for that header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 六合彩投注控制项類別
    /// </summary>
    public class MarkSixDynamicControl
    {
        /// <summary>
        /// 主窗體物件
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// 動態控制項容器
        /// </summary>
        protected DynamicControlExec m_oDynamicControlExec = new DynamicControlExec();
        /// <summary>
        /// 初始化動態控制項
        /// </summary>
        /// <param name="p_oMainFormObject">主窗體物件</param>
        public MarkSixDynamicControl(MainForm p_oMainFormObject)
        {
            // Only stores the form. No controls exist until MarkSixControl runs, and every method
            // here reaches pnlProgramDetail and the form's controls through this reference, so it
            // has to be a live form.
            m_oMainFormObject = p_oMainFormObject;
        }
        /// <summary>
        /// 產生六合彩投注相關控制項
        /// </summary>
        public void MarkSixControl()
        {
            // The flag makes the build a one-time step. The first call finds it false, wipes the
            // panel and creates every control; later calls skip straight to the combo box rebuild.
            // If anything resets m_isControlsCreate to false, the next call disposes everything in
            // pnlProgramDetail, including controls that other code placed there.
            if (!m_oMainFormObject.m_isControlsCreate )
            {
                // Walks the collection from the end because disposing a WinForms control also
                // takes it out of its parent's Controls. A forward loop would then skip every
                // other item. With three children, indexes 2, 1 and 0 are visited in that order,
                // and each index is still valid when it is reached.
                for (int i = m_oMainFormObject.pnlProgramDetail.Controls.Count - 1; i >= 0; i--)
                {
                    Control ctrlControl = m_oMainFormObject.pnlProgramDetail.Controls[i];
                    if (ctrlControl != null)
                    {
                        ctrlControl.Dispose();
                    }
                }
                // Empties whatever the dispose loop left in the collection, so the builders below
                // start from a bare panel.
                m_oMainFormObject.pnlProgramDetail.Controls.Clear();

                // Item list for cboBetDoubleMode, the hidden double-mode combo box created after
                // the bet number panel has been filled.
                string[] strDoubleContents = new string[] { "挂翻倍", "中翻倍" };
                // Set before the builders run, so the one-time branch is closed as soon as the
                // panel has been emptied. The flag is a field of the main form rather than of this
                // class, so this class shares it with any other code that reads it.
                m_oMainFormObject.m_isControlsCreate = true;
                //投注號碼面板
                Panel pnlBetNumber = (Panel)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), 4, 29, "pnlBetNumber", 298, 118, 16, BorderStyle.FixedSingle, m_oMainFormObject.pnlProgramDetail);
                //產生六合彩投注號碼開出轉換區域---定碼轉換
                MarkSixCodeTransformBetNubmerList(pnlBetNumber);
                //產生六合彩投注號碼開出轉換區域---開某投某
                MarkSixOpenVoteBetNubmerList(pnlBetNumber);
                //產生六合彩投注按鈕控制項                     
                MarkSixButton(pnlBetNumber);
                //產生六合彩投注相關標籤控制項
                MarkSixLabel(pnlBetNumber);
                //產生六合彩投注數字框控制項
                MarkSixNumericUpDown(pnlBetNumber);
                
                // The double-mode box is placed on pnlProgramDetail, not on the bet number panel,
                // with strDoubleContents as its items. It is hidden at once and can be reached
                // afterwards through its name cboBetDoubleMode.
                ComboBox cboBetDoubleMode = (ComboBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, 70, 575, "cboBetDoubleMode", 118, 27, 21, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, strDoubleContents);
                cboBetDoubleMode.Visible = false;

                //金額模式
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, 320, 229, "cboMoneyMode", 110, 27, 10, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, UserData.Instance.P_R_ST_MONEY_MODE);
                
                //是否倍投
                CheckBox chkIsTimesVote = (CheckBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 320, 317, "chkIsTimesVote", 84, 24, 8, "是否倍投", m_oMainFormObject.pnlProgramDetail);
                // Colours come from the shared colour table keyed by strings such as "contextlab".
                // The same key colours most label and cell text in this file, so changing that
                // entry recolours all of them together.
                chkIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // The main form's handler is attached to Click, not to CheckedChanged. Click comes
                // from user interaction, and by then CheckBox has already toggled Checked, so the
                // handler sees the new state. Assigning Checked from code does not call it.
                chkIsTimesVote.Click += new EventHandler(m_oMainFormObject.chkIsTimesVote_CheckedChanged);
                //循環倍投
                CheckBox chkIsRepeatDouble = (CheckBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 460, 317, "chkIsRepeatDouble", 84, 24, 8, "循环倍投", m_oMainFormObject.pnlProgramDetail);
                // Like chkIsTimesVote, this box reports to a main form handler through Click. It
                // starts hidden, so the handler cannot run until the box is made visible.
                chkIsRepeatDouble.Click += new EventHandler(m_oMainFormObject.chkIsRepeatDouble_CheckedChanged);
                chkIsRepeatDouble.Visible = false;

                CheckBox chkIsFreeMultiple = (CheckBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 320, 340, "chkIsFreeMultiple", 84, 24, 8, "自由倍数", m_oMainFormObject.pnlProgramDetail);
                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // Unlike the two boxes above, the free-multiple toggle is handled in this class.
                // chkIsFreeMultiple_CheckedChanged swaps the fixed-multiple controls for
                // txtFreeMultiple and its prompt label.
                chkIsFreeMultiple.Click +=new EventHandler(chkIsFreeMultiple_CheckedChanged);
                chkIsFreeMultiple.Visible = false;
                //自由倍數輸入框
                TextBox txtFreeMultiple = (TextBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), 10F, 320, 365, "txtFreeMultiple", 220, 30, 11, m_oMainFormObject.pnlProgramDetail);
                txtFreeMultiple.Visible = false;

                //投注號碼選取數字框
                MarkSixNumberCheckBox(pnlBetNumber);
                //投注號碼選取生肖框
                MarkSixZodiacCheckBox(pnlBetNumber);
                //投注號碼選取波色框   
                MarkSixWaveCheckBox(pnlBetNumber);
                //投注號碼選取大小單雙框             
                MarkSixSizeTypeCheckBox(pnlBetNumber);
                //投注號碼選取尾數框
                MarkSixWeiShuCheckBox(pnlBetNumber);
                //次數預覽控制項
                RichTextBox rtfPreviewNumber = (RichTextBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), 9F, 8, 383, "rtfPreviewNumber", 281, 128, 2, "", true, pnlBetNumber);
                rtfPreviewNumber.Visible = false;
            }
            // AutoScroll is turned on at every call, not only on the first build, so the panel
            // shows scroll bars whenever its controls extend past its bounds.
            m_oMainFormObject.pnlProgramDetail.AutoScroll = true;
            // Runs on every call because the combo boxes depend on m_stIsSelectClass, which can
            // differ between calls, so they are torn down and rebuilt each time. It positions them
            // from labPlayName, which MarkSixLabel creates during the first build, so that label
            // must exist by this point.
            MarkSixComboBox();

        }
        /// <summary>
        /// 定碼換號投注號碼選取CHECKBOX
        /// </summary>
        private DataGridView MarkSixCodeTransformBetNubmerList(Panel p_pnlCodeRotationNumber)
        {
            // Builds a read-only three-column grid (局数, 号码, 注数) on the given panel and returns it,
            // hidden. Users cannot add, delete or resize rows, and a click selects one whole row,
            // so any rows have to be written by code that finds the grid by its name
            // dgvCodeRotationNumberList. The column widths 65 + 170 + 65 = 300 fit inside the
            // 305-wide grid, which has no row header column.
            DataGridView dgvCodeRotationNumberList = new DataGridView(); //投注號碼清單
            // Style 1 is for column headers, style 2 for ordinary cells and style 3 for
            // alternating rows. Each style is assigned to the grid once it is filled in.
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNumberofBoard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationBetNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNoteCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // With EnableHeadersVisualStyles off, the grid draws headers from the style below
            // instead of the system theme, so the header back colour from the colour table
            // actually shows.
            dgvCodeRotationNumberList.EnableHeadersVisualStyles = false;
            dgvCodeRotationNumberList.AllowUserToAddRows = false;
            dgvCodeRotationNumberList.AllowUserToDeleteRows = false;

            // Alternating rows get their own back colour but keep the same "contextlab" text
            // colour as ordinary cells.
            dataGridViewCellStyle3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvAlternatingCellStyle"];
            dataGridViewCellStyle3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvCodeRotationNumberList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;

            // Header text is centred and may wrap, and header selection keeps the system highlight
            // colours instead of the table's colours.
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvHeadersDefaultCellStyle"];
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvCodeRotationNumberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvCodeRotationNumberList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The columns are added before their own properties are set. The grid holds these same
            // column objects, so the header texts, widths and sort modes set further down still
            // take effect.
            dgvCodeRotationNumberList.Columns.AddRange(new DataGridViewColumn[] { dgvTxtColCodeRotationNumberofBoard, dgvTxtColCodeRotationBetNumber, dgvTxtColCodeRotationNoteCount });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle"];
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle_Selection"];
            dataGridViewCellStyle2.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvCodeRotationNumberList.DefaultCellStyle = dataGridViewCellStyle2;
            dgvCodeRotationNumberList.Location = new Point(0, 0);
            dgvCodeRotationNumberList.Name = "dgvCodeRotationNumberList";
            // ReadOnly on the grid, together with each column's ReadOnly, blocks in-place editing,
            // so the table only displays what code writes into it.
            dgvCodeRotationNumberList.ReadOnly = true;
            dgvCodeRotationNumberList.RowHeadersVisible = false;
            dgvCodeRotationNumberList.RowTemplate.Height = 24;
            dgvCodeRotationNumberList.Size = new Size(305, 150);
            dgvCodeRotationNumberList.MultiSelect = false;
            dgvCodeRotationNumberList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCodeRotationNumberList.AllowUserToResizeColumns = false;
            dgvCodeRotationNumberList.AllowUserToResizeRows = false;
            dgvCodeRotationNumberList.BackgroundColor = System.Drawing.Color.White;
            // With AutoSizeColumnsMode set to None, the fixed Width values below decide the
            // layout, and the user cannot resize columns either.
            dgvCodeRotationNumberList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvCodeRotationNumberList.TabIndex = 0;

            dgvTxtColCodeRotationNumberofBoard.HeaderText = "局数";
            dgvTxtColCodeRotationNumberofBoard.Name = "dgvTxtColCodeRotationNumberofBoard";
            dgvTxtColCodeRotationNumberofBoard.ReadOnly = true;
            dgvTxtColCodeRotationNumberofBoard.Width = 65;
            // NotSortable stops a header click from reordering rows, so rows stay in the order
            // they are written. The same setting is applied to all three columns.
            dgvTxtColCodeRotationNumberofBoard.SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvTxtColCodeRotationBetNumber.HeaderText = "号码";
            dgvTxtColCodeRotationBetNumber.Name = "dgvTxtColCodeRotationBetNumber";
            dgvTxtColCodeRotationBetNumber.ReadOnly = true;
            dgvTxtColCodeRotationBetNumber.Width = 170;
            dgvTxtColCodeRotationBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvTxtColCodeRotationNoteCount.HeaderText = "注数";
            dgvTxtColCodeRotationNoteCount.Name = "dgvTxtColCodeRotationNoteCount";
            dgvTxtColCodeRotationNoteCount.ReadOnly = true;
            dgvTxtColCodeRotationNoteCount.Width = 65;
            dgvTxtColCodeRotationNoteCount.SortMode = DataGridViewColumnSortMode.NotSortable;

            p_pnlCodeRotationNumber.Controls.Add(dgvCodeRotationNumberList);

            // The grid is added to the panel first and then hidden. The returned reference is the
            // same object the panel now holds, so showing it later can be done through either.
            dgvCodeRotationNumberList.Visible = false;

            return dgvCodeRotationNumberList;
        }
        /// <summary>
        /// 開出號碼投注號碼選取CHECKBOX
        /// </summary>
        private void MarkSixOpenVoteBetNubmerList(Panel p_pnlBetNumber)
        {
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // Builds the four-column open-vote grid: a check column to pick rows, then 开出号码, 正投号码
            // and 反投号码. A select-all checkbox is drawn over the check column header. Editing is
            // programmatic only, so clicking a check cell changes nothing by itself;
            // dgvOpenVoteBetNumberList_CellContentClick calls BeginEdit and flips the value.
            DataGridView dgvOpenVoteBetNumberList = new DataGridView(); //投注號碼清單
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCheckBoxColumn dgvChkOpenVoteBetNumberIsExecute = new DataGridViewCheckBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteOpenNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVotePositiveBetNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteCounterBetNumber = new DataGridViewTextBoxColumn();
            // Header visual styles are off so the header colour from the table is used, as in the
            // code-rotation grid.
            dgvOpenVoteBetNumberList.EnableHeadersVisualStyles = false;

            dgvOpenVoteBetNumberList.AllowUserToDeleteRows = false;
            dgvOpenVoteBetNumberList.AllowUserToAddRows = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeColumns = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeRows = false;

            // This grid reads its colours from table keys named after its styles
            // ("dataGridViewCellStyle1" to "dataGridViewCellStyle3"), not from the "dgv..." keys
            // the code-rotation grid uses, so the two grids can be recoloured separately.
            dataGridViewCellStyle3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle3"];
            dataGridViewCellStyle3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOpenVoteBetNumberList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;

            dgvOpenVoteBetNumberList.BackgroundColor = SystemColors.Window;

            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle1"];
            // Header cells use a 6-point font, much smaller than the 10-point body font of style
            // 2, and wrapping is on so long header text breaks onto more lines instead of being
            // cut.
            dataGridViewCellStyle1.Font = new Font("新細明體", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            
            dgvOpenVoteBetNumberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // AutoSize header height lets the header row grow to fit the wrapped header text.
            dgvOpenVoteBetNumberList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOpenVoteBetNumberList.Columns.AddRange(new DataGridViewColumn[] {dgvChkOpenVoteBetNumberIsExecute, dgvTxtOpenVoteOpenNumber, dgvTxtOpenVotePositiveBetNumber, dgvTxtOpenVoteCounterBetNumber });
            // Body cells align left by default; the open-number column overrides this with centred
            // alignment further down.
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2_Selection"];
            dataGridViewCellStyle2.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvOpenVoteBetNumberList.DefaultCellStyle = dataGridViewCellStyle2;
            dgvOpenVoteBetNumberList.Location = new System.Drawing.Point(0, 0);
            dgvOpenVoteBetNumberList.MultiSelect = false;
            dgvOpenVoteBetNumberList.Name = "dgvOpenVoteBetNumberList";
            dgvOpenVoteBetNumberList.RowHeadersVisible = false;
            dgvOpenVoteBetNumberList.RowTemplate.Height = 24;
            // CellSelect, not full-row selection, makes the clicked cell the CurrentCell. The
            // content-click handler relies on this to act only when column 0, the check column,
            // was clicked.
            dgvOpenVoteBetNumberList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvOpenVoteBetNumberList.Size = new System.Drawing.Size(298, 270);
            dgvOpenVoteBetNumberList.TabIndex = 0;
            // EditProgrammatically keeps clicks from opening edit mode on their own. The
            // content-click handler opens it with BeginEdit, sets the value and commits with
            // EndEdit.
            dgvOpenVoteBetNumberList.EditMode = DataGridViewEditMode.EditProgrammatically;

            dgvChkOpenVoteBetNumberIsExecute.FillWeight = 101.5228F;
            dgvChkOpenVoteBetNumberIsExecute.HeaderText = "";
            dgvChkOpenVoteBetNumberIsExecute.MinimumWidth = 20;
            dgvChkOpenVoteBetNumberIsExecute.Name = "dgvChkOpenVoteBetNumberIsExecute";
            dgvChkOpenVoteBetNumberIsExecute.Resizable = DataGridViewTriState.False;
            // The 20-wide check column plus 91, 91 and 92 for the text columns totals 294, which
            // fits inside the 298-wide grid.
            dgvChkOpenVoteBetNumberIsExecute.Width = 20;

            dgvTxtOpenVoteOpenNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteOpenNumber.HeaderText = "开出号码";
            dgvTxtOpenVoteOpenNumber.Name = "dgvTxtOpenVoteOpenNumber";
            // Only the open-number column is marked read-only. Under EditProgrammatically the two
            // bet-number columns can still only be edited when code calls BeginEdit.
            dgvTxtOpenVoteOpenNumber.ReadOnly = true;
            dgvTxtOpenVoteOpenNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVoteOpenNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVoteOpenNumber.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvTxtOpenVoteOpenNumber.Width = 91;

            dgvTxtOpenVotePositiveBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVotePositiveBetNumber.HeaderText = "正投号码";
            dgvTxtOpenVotePositiveBetNumber.Name = "dgvTxtOpenVotePositiveBetNumber";
            dgvTxtOpenVotePositiveBetNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVotePositiveBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVotePositiveBetNumber.Width = 91;

            dgvTxtOpenVoteCounterBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteCounterBetNumber.HeaderText = "反投号码";
            dgvTxtOpenVoteCounterBetNumber.Name = "dgvTxtOpenVoteCounterBetNumber";
            dgvTxtOpenVoteCounterBetNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVoteCounterBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVoteCounterBetNumber.Width = 92;

            // The select-all box is an ordinary CheckBox placed inside the grid's own Controls. It
            // can be found by the name chkOpenVoteSelectAll either from the form or from the grid.
            CheckBox chkOpenVoteSelectAll = MarkSixOpenVoteSelectAll();
            dgvOpenVoteBetNumberList.Controls.Add(chkOpenVoteSelectAll);
            DataGridViewHeaderCell headCell = dgvOpenVoteBetNumberList.Columns[0].HeaderCell; 
            // Centres the box over the column 0 header. x = content left + (header width - content
            // left) / 2 - 5, and y = content top + (content height + box height) / 2, both in
            // integer division. For example, a content left of 0 on the 20-wide header gives x = 0
            // + 20 / 2 - 5 = 5, the same Left the scroll handler restores.
            chkOpenVoteSelectAll.Location = new Point(headCell.ContentBounds.Left + (headCell.Size.Width - headCell.ContentBounds.Left) / 2 - 5, headCell.ContentBounds.Top + (headCell.ContentBounds.Bottom - headCell.ContentBounds.Top + chkOpenVoteSelectAll.Size.Height) / 2);
            //EVENT
            chkOpenVoteSelectAll.Click += new EventHandler(chkOpenVoteSelectAll_CheckedChanged);
            // The header box is a child control, not part of the header cell, so it does not
            // follow the columns when the grid scrolls; the Scroll handler moves it by hand.
            dgvOpenVoteBetNumberList.Scroll += new ScrollEventHandler(dgvOpenVoteBetNumberList_Scroll);
            // CellContentClick fires for clicks on a cell's content, such as the check glyph, and
            // that is where a row's check state is toggled.
            dgvOpenVoteBetNumberList.CellContentClick += new DataGridViewCellEventHandler(dgvOpenVoteBetNumberList_CellContentClick);
            // Hidden before being added. Both grids built by this class are placed at (0, 0) on
            // pnlBetNumber, so they overlap and only one of them can be usefully shown at a time.
            dgvOpenVoteBetNumberList.Visible = false;

            p_pnlBetNumber.Controls.Add(dgvOpenVoteBetNumberList);
        }
        /// <summary>
        /// 開出號碼投注號碼全選CHECKBOX
        /// </summary>
        /// <returns>CheckBox</returns>
        private CheckBox MarkSixOpenVoteSelectAll()
        {
            // Makes a bare 15 x 15 checkbox with no text, no padding or margin and a transparent
            // back, sized to sit inside the 20-wide check header. The caller positions it and
            // wires its Click.
            CheckBox chkOpenVoteSelectAll = new CheckBox();
            // chkOpenVoteSelectAll
            chkOpenVoteSelectAll.Size = new Size(15, 15);
            chkOpenVoteSelectAll.BackColor = Color.Transparent;
            chkOpenVoteSelectAll.FlatStyle = FlatStyle.Standard;
            chkOpenVoteSelectAll.Name = "chkOpenVoteSelectAll";
            chkOpenVoteSelectAll.Text = "";
            chkOpenVoteSelectAll.Padding = new Padding(0);
            chkOpenVoteSelectAll.Margin = new Padding(0);
            return chkOpenVoteSelectAll;
        }
        /// <summary>
        /// 產生投注號碼操作按鈕
        /// </summary>
        /// <param name="p_pnlBetNumber">投注號碼區塊</param>
        private void MarkSixButton(Panel p_pnlBetNumber)
        {
            // Makes five hidden action buttons on the bet number panel. Each gets its colours from
            // the table entries "btn" and "btnlab", a hand cursor, and the main form's
            // DropButtonShadow as a Paint handler. Of the five, only 删除 and 清空 get Click handlers
            // here, both pointing at the main form.
            Button btnRefreshRandNumber = (Button)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 10F, 215, 350, "btnRefreshRandNumber", 75, 27, 3, "刷新", p_pnlBetNumber);
            btnRefreshRandNumber.Visible = false;
            btnRefreshRandNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnRefreshRandNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnRefreshRandNumber.Cursor = Cursors.Hand;
            //EVENT
            btnRefreshRandNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);

            // The four list buttons 添加, 修改, 删除 and 清空 are 60 wide and share one row; their first
            // coordinate arguments step by 65: 10, 75, 140, 205.
            Button btnAddCodeRotationNumber = (Button)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 10, 460, "btnAddCodeRotationNumber", 60, 25, 1, "添加", p_pnlBetNumber);
            btnAddCodeRotationNumber.Visible = false;
            btnAddCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnAddCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnAddCodeRotationNumber.Cursor = Cursors.Hand;
            //EVENT
            btnAddCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);

            Button btnEditCodeRotationNumber = (Button)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 75, 460, "btnEditCodeRotationNumber", 60, 25, 2, "修改", p_pnlBetNumber);
            btnEditCodeRotationNumber.Visible = false;
            btnEditCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnEditCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnEditCodeRotationNumber.Cursor = Cursors.Hand;
            //EVENT
            btnEditCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);

            Button btnDeleteCodeRotationNumber = (Button)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 140, 460, "btnDeleteCodeRotationNumber", 60, 25, 3, "删除", p_pnlBetNumber);
            // The Click handler is attached while the button is still being set up and hidden, so
            // it cannot fire until the button is shown.
            btnDeleteCodeRotationNumber.Click += new EventHandler(m_oMainFormObject.btnDeleteCodeRotationNumber_Click);
            btnDeleteCodeRotationNumber.Visible = false;
            btnDeleteCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnDeleteCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnDeleteCodeRotationNumber.Cursor = Cursors.Hand;
            //EVENT
            btnDeleteCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);

            Button btnClearCodeRotationNumber = (Button)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 205, 460, "btnClearCodeRotationNumber", 60, 25, 4, "清空", p_pnlBetNumber);
            btnClearCodeRotationNumber.Click += new EventHandler(m_oMainFormObject.btnClearCodeRotationNumber_Click);
            btnClearCodeRotationNumber.Visible = false;
            btnClearCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnClearCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnClearCodeRotationNumber.Cursor = Cursors.Hand;
            //EVENT
            btnClearCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);
        }
        /// <summary>
        /// 產生六合彩投注相關標籤控制項
        /// </summary>
        private void MarkSixLabel(Panel p_pnlBetNumber)
        {
            // Makes the caption labels and the hidden prompt labels. labPlayName is created here
            // on pnlProgramDetail and serves as the anchor that MarkSixComboBox,
            // MarkSixPlayTypeContent and chkIsFreeMultiple_CheckedChanged read, since they place
            // controls relative to its Location. It must therefore exist before any of them runs.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 12F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 0, 2, "labPlayName", 74, 21, 0, "随机出号", m_oMainFormObject.pnlProgramDetail);
            // The five captions 玩法标题, 玩法类型, 玩法名称, 金额模式 and 投注倍数 are left visible. labMultiple is
            // the one that chkIsFreeMultiple_CheckedChanged hides while free multiples are chosen.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 29, "labPlayHeader", 72, 20, 17, "玩法标题 :", m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 88, "labPlayTypes", 72, 20, 5, "玩法类型 :", m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 147, "labPlayDenomination", 72, 20, 6, "玩法名称 :", m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 206, "labMoneyMode", 72, 20, 7, "金额模式 :", m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 263, "labMultiple", 72, 20, 0, "投注倍数 :", m_oMainFormObject.pnlProgramDetail);
            //自由倍數輸入提示說明
            Label labFreeDoublePrompt = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labFreeDoublePrompt", 72, 20, 0, "(输入格式示例:5,11,26,101。\n 数字之间用','区隔，请输入正整数\n 并勿输入非数字符号。)", m_oMainFormObject.pnlProgramDetail);
            // labFreeDoublePrompt gets the same coordinate arguments as labTimesVoteInfo.
            // chkIsFreeMultiple_CheckedChanged always shows one of the two and hides the other, so
            // that handler never leaves both on screen together. The prompt asks for
            // comma-separated positive integers such as 5,11,26,101.
            labFreeDoublePrompt.Visible = false;
            //加倍文字
            Label labTimeVoteSelect = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 378, 365, "labTimeVoteSelect", 72, 20, 0, "倍 加", m_oMainFormObject.pnlProgramDetail);
            labTimeVoteSelect.Visible = false;
            //倍投上限
            string Allcontext = "上限为";
            Label labTimesVoteInfo = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labTimesVoteInfo", 72, 20, 0, Allcontext, m_oMainFormObject.pnlProgramDetail);
            labTimesVoteInfo.Visible = false;
            Allcontext = "倍";
            Label labTimesVoteInfo2 = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 450, 400, "labTimesVoteInfo2", 72, 20, 0, Allcontext, m_oMainFormObject.pnlProgramDetail);
            labTimesVoteInfo2.Visible = false;
            //投注號碼面板: 輸入號碼開始
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 33, "labNumber", 44, 20, 5, "", p_pnlBetNumber);
            Label labChangeNumberRule = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 550, "labChangeNumberRule", 72, 20, 17, "换号规则 :", m_oMainFormObject.pnlProgramDetail);
            labChangeNumberRule.Visible = false;
            Label labDoubleMode = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 580, "labDoubleMode", 72, 20, 19, "翻倍方式 :", m_oMainFormObject.pnlProgramDetail);
            labDoubleMode.Visible = false;
            Label labInputNumber = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 26, "labInputNumber", 72, 20, 1, "输入号码 :", m_oMainFormObject.pnlProgramDetail);
            labInputNumber.Visible = false;
            //投注號碼面板:右上方隨機選中數字框說明
            Label labCheckNumberinfo = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 9F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], -3, 175, "labCheckNumberinfo", 107, 17, 15, "", p_pnlBetNumber);
            labCheckNumberinfo.Visible = false;
            Label labRandBetDoublePrompt = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 390, 318, "labRandBetDoublePrompt", 72, 20, 0, "(挂后翻倍)", m_oMainFormObject.pnlProgramDetail);
            // labRandBetDoublePrompt is the only prompt set visible here; it shows "(挂后翻倍)" from
            // the start.
            labRandBetDoublePrompt.Visible = true;
            //投注號碼面板:右上方隨機選中數字框說明
            Label labNoteNumberCount = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 70, 4, "labCheckAndNoteInfo", 72, 20, 0, "(勾选号码数量如果与左列随机个数相同，即可为定码投注。)", m_oMainFormObject.pnlProgramDetail);
            labNoteNumberCount.Visible = false;
            Label labRemindSelectNumber = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 3, 6, "labRemindSelectNumber", 243, 20, 78, "(左边数字框可任选每一列的随机个数)", p_pnlBetNumber);
            labRemindSelectNumber.Visible = false;
            //投注號碼面板: 注數
            Label cntLabel = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 5, 333, "labNoteNumberCount", 35, 20, 1, "0 注", p_pnlBetNumber);
            cntLabel.Visible = false;
            Label labPreviewNumber = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 5, 358, "labPreviewNumber", 72, 20, 4, "预览号码 :", p_pnlBetNumber);
            labPreviewNumber.Visible = false;
        }
        #region "ComboBox 外觀控制"
        /// <summary>
        /// 產生玩法投注類型下拉選單
        /// </summary>
        private void MarkSixComboBox()
        {
            // Rebuilds the four combo boxes from scratch. Header titles come from BetData's
            // app_menu with duplicates removed. Under the class "开某投某" only the title "正码" is
            // offered and the change rules are 一直正投 and 一直反投; any other class gets all titles and
            // four rules. Old boxes are found anywhere on the form by name and removed first, so
            // later lookups by name do not return a stale box.
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            //下拉選單，先清除再重新產生
            ComboBox cboBetPlayHeader;
            List<String> LHCLotteryData = new List<String>();
            // Placeholders holding one space. Both switches below assign these arrays in every
            // branch, so the placeholders never reach a combo box.
            string[] strBetPlayHeaderContents = new String[] { " " };
            string[] strChangeNumberRules = new String[] { " " };
            for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
            {
                LHCLotteryData.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].title);
            }
            // Distinct drops repeated titles: titles A, B, A become the two items A and B, giving
            // one header item per title.
            LHCLotteryData = LHCLotteryData.Distinct().ToList();
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "开某投某":
                    //玩法標題
                    strBetPlayHeaderContents = LHCLotteryData.Where(val => val == "正码").ToArray();
                    break;
                default:
                    strBetPlayHeaderContents = LHCLotteryData.ToArray();
                    break;
            }
            #region "清除原本的玩法標題、類型、名稱下拉選單，並重新產生"
            //玩法標題下拉選單
            cboBetPlayHeader = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            // Dispose already takes the box out of its parent collection, so the Remove that
            // follows finds nothing more to remove. Either way the old box, with its old
            // SelectedIndexChanged handler, leaves the form before a new box with the same name is
            // created.
            if (cboBetPlayHeader != null)
            {
                cboBetPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboBetPlayHeader);
            }
            //玩法類型下拉選單
            cboBetPlayHeader = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            if (cboBetPlayHeader != null)
            {
                cboBetPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboBetPlayHeader);
            }
            //玩法名稱下拉選單
            cboBetPlayHeader = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            if (cboBetPlayHeader != null)
            {
                cboBetPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboBetPlayHeader);
            }
            //玩法換號規則下拉選單
            cboBetPlayHeader = (ComboBox)m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            if (cboBetPlayHeader != null)
            {
                cboBetPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboBetPlayHeader);
            }
            #endregion
            #region "玩法換號規則"
            // Chooses the rule set: the class "开某投某" gets 一直正投 and 一直反投, and any other class gets
            // 每注换号, 挂后换号, 中后换号 and 从不换号.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "开某投某":
                    strChangeNumberRules = new string[] { "一直正投", "一直反投" };
                    break;
                default:
                    strChangeNumberRules = new string[] { "每注换号", "挂后换号", "中后换号", "从不换号" };
                    break;
            }
            // Coordinates are computed from labPlayName.Location, so this throws a
            // NullReferenceException if labPlayName has not been created. MarkSixControl creates
            // it in its first pass before calling this method.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 303, "cboBetChangeNumberRule", 118, 27, 20, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, strChangeNumberRules);
            #endregion
            //玩法標題
            cboBetPlayHeader = (ComboBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 50, "cboPlayHeader", 110, 27, 18, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail, strBetPlayHeaderContents);
            // One SelectedIndexChanged handler is chosen by class: 定码轮换, 随机出号 or 开某投某. Any other
            // value of m_stIsSelectClass leaves the new header box without a handler here, so
            // picking a header then does nothing in this class.
            switch (m_oMainFormObject.m_stIsSelectClass )
            {
                case "定码轮换":
                    cboBetPlayHeader.SelectedIndexChanged += new EventHandler(MarkSixCodeTransformPlayHeaderChanged);
                    break;
                case "随机出号":
                    cboBetPlayHeader.SelectedIndexChanged += new EventHandler(MarkSixRandNumberPlayHeaderChanged);
                    break;
                case "开某投某":
                    cboBetPlayHeader.SelectedIndexChanged += new EventHandler(MarkSixOpenVotePlayHeaderChanged);
                    break;
            }
            //玩法類型
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail);
            //玩法名稱
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail);
        }
        #endregion
        #region "產生投注號碼選取CHECKBOX"
        /// <summary>
        /// 投注號碼選取CHECKBOX 數字
        /// </summary>
        private void MarkSixNumberCheckBox(Panel p_pnlBetNumber)
        {
            // Makes the 全 box and 49 number boxes, chkNumber0 to chkNumber48, on the bet number
            // panel, all hidden. Box i shows number i + 1 as two digits, five to a row. The first
            // coordinate argument cycles 105, 145, 185, 225, 265, and the second steps by 28 from
            // 31. For example, chkNumber12 shows "13" at 185, 87, the third box of the third row.
            CheckBox chkNumberAllSelect = (CheckBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 31, "chkNumberAllSelect", 36, 24, 10, "全", p_pnlBetNumber);
            // The 全 box gets chkNumberAllSelect_CheckedChanged on Click, which copies its state to
            // every number box.
            chkNumberAllSelect.Click += new EventHandler(chkNumberAllSelect_CheckedChanged);
            chkNumberAllSelect.Visible = false;

            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 31, "chkNumber0", 36, 24, 10, "01", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 31, "chkNumber1", 36, 24, 11, "02", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 31, "chkNumber2", 36, 24, 12, "03", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 31, "chkNumber3", 36, 24, 13, "04", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 31, "chkNumber4", 36, 24, 14, "05", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 59, "chkNumber5", 36, 24, 15, "06", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 59, "chkNumber6", 36, 24, 16, "07", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 59, "chkNumber7", 36, 24, 17, "08", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 59, "chkNumber8", 36, 24, 18, "09", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 59, "chkNumber9", 36, 24, 19, "10", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 87, "chkNumber10", 36, 24, 10, "11", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 87, "chkNumber11", 36, 24, 11, "12", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 87, "chkNumber12", 36, 24, 12, "13", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 87, "chkNumber13", 36, 24, 13, "14", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 87, "chkNumber14", 36, 24, 14, "15", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 115, "chkNumber15", 36, 24, 15, "16", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 115, "chkNumber16", 36, 24, 16, "17", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 115, "chkNumber17", 36, 24, 17, "18", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 115, "chkNumber18", 36, 24, 18, "19", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 115, "chkNumber19", 36, 24, 19, "20", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 143, "chkNumber20", 36, 24, 10, "21", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 143, "chkNumber21", 36, 24, 11, "22", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 143, "chkNumber22", 36, 24, 12, "23", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 143, "chkNumber23", 36, 24, 13, "24", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 143, "chkNumber24", 36, 24, 14, "25", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 171, "chkNumber25", 36, 24, 15, "26", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 171, "chkNumber26", 36, 24, 16, "27", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 171, "chkNumber27", 36, 24, 17, "28", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 171, "chkNumber28", 36, 24, 18, "29", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 171, "chkNumber29", 36, 24, 19, "30", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 199, "chkNumber30", 36, 24, 10, "31", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 199, "chkNumber31", 36, 24, 11, "32", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 199, "chkNumber32", 36, 24, 12, "33", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 199, "chkNumber33", 36, 24, 13, "34", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 199, "chkNumber34", 36, 24, 14, "35", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 227, "chkNumber35", 36, 24, 15, "36", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 227, "chkNumber36", 36, 24, 16, "37", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 227, "chkNumber37", 36, 24, 17, "38", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 227, "chkNumber38", 36, 24, 18, "39", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 227, "chkNumber39", 36, 24, 19, "40", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 255, "chkNumber40", 36, 24, 10, "41", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 255, "chkNumber41", 36, 24, 11, "42", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 255, "chkNumber42", 36, 24, 12, "43", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 255, "chkNumber43", 36, 24, 13, "44", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 255, "chkNumber44", 36, 24, 14, "45", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 283, "chkNumber45", 36, 24, 15, "46", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 283, "chkNumber46", 36, 24, 16, "47", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 283, "chkNumber47", 36, 24, 17, "48", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 283, "chkNumber48", 36, 24, 18, "49", p_pnlBetNumber);
            //此處負責號碼取消勾選時，全選取消
            for (int i = 0; i <= 48; i++)
            {
                // Wires the cancel handler only after all 49 boxes exist, looking each one up by
                // name. Find searches every nested control of the form, so these names must be
                // unique across the whole form, or FirstOrDefault may return some other control.
                // Reusing chkNumberAllSelect as the loop variable does not affect the 全 box, whose
                // handler was already attached.
                chkNumberAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                // Both this handler and the 全 handler are on Click, so the 全 handler's assignments
                // to Checked do not re-enter chkNumberCancelAllSelect_CheckedChanged.
                chkNumberAllSelect.Click += new EventHandler(chkNumberCancelAllSelect_CheckedChanged);
                chkNumberAllSelect.Visible = false;
            }
        }
        /// <summary>
        /// 投注號碼選取CHECKBOX 生肖
        /// </summary>
        private void MarkSixZodiacCheckBox(Panel p_pnlBetNumber)
        {
            // Uses the same pattern as the number boxes for the twelve zodiac boxes, chkZodiac0 to
            // chkZodiac11, in order from 鼠 to 猪: two rows of five and a third row of two. The 全
            // box here has the same coordinate arguments as the number, wave, size-type and WeiShu
            // 全 boxes, so showing two categories at once would stack them on the panel.
            CheckBox chkZodiacAllSelect = (CheckBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 31, "chkZodiacAllSelect", 36, 24, 10, "全", p_pnlBetNumber);
            chkZodiacAllSelect.Click += new EventHandler(chkZodiacAllSelect_CheckedChanged);
            chkZodiacAllSelect.Visible = false;

            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 31, "chkZodiac0", 36, 24, 10, "鼠", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 31, "chkZodiac1", 36, 24, 11, "牛", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 31, "chkZodiac2", 36, 24, 12, "虎", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 31, "chkZodiac3", 36, 24, 13, "兔", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 31, "chkZodiac4", 36, 24, 14, "龙", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 59, "chkZodiac5", 36, 24, 15, "蛇", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 59, "chkZodiac6", 36, 24, 16, "马", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 59, "chkZodiac7", 36, 24, 17, "羊", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 59, "chkZodiac8", 36, 24, 18, "猴", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 59, "chkZodiac9", 36, 24, 19, "鸡", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 87, "chkZodiac10", 36, 24, 10, "狗", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 87, "chkZodiac11", 36, 24, 11, "猪", p_pnlBetNumber);
            //此處負責號碼取消勾選時，皆取消
            for (int i = 0; i < 12; i++)
            {
                // The bound of 12 must match the number of zodiac boxes created above; a larger
                // bound makes Find return null and the next line throw.
                chkZodiacAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                chkZodiacAllSelect.Click += new EventHandler(chkZodiacCancelAllSelect_CheckedChanged);
                chkZodiacAllSelect.Visible = false;
            }
        }
        /// <summary>
        /// 投注號碼選取CHECKBOX 波色
        /// </summary>
        private void MarkSixWaveCheckBox(Panel p_pnlBetNumber)
        {
            // Nine wave boxes, chkWave0 to chkWave8: the three colours 红波, 蓝波 and 绿波 first, then
            // the 大 and 小 pair for each colour, laid out as a row of five and a row of four.
            CheckBox chkWaveAllSelect = (CheckBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 31, "chkWaveAllSelect", 36, 24, 10, "全", p_pnlBetNumber);
            chkWaveAllSelect.Click += new EventHandler(chkWaveAllSelect_CheckedChanged);
            chkWaveAllSelect.Visible = false;

            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 31, "chkWave0", 36, 24, 10, "红波", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 31, "chkWave1", 36, 24, 11, "蓝波", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 31, "chkWave2", 36, 24, 12, "绿波", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 31, "chkWave3", 36, 24, 13, "红大", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 31, "chkWave4", 36, 24, 14, "红小", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 59, "chkWave5", 36, 24, 15, "蓝大", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 59, "chkWave6", 36, 24, 16, "蓝小", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 59, "chkWave7", 36, 24, 17, "绿大", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 59, "chkWave8", 36, 24, 18, "绿小", p_pnlBetNumber);
            //此處負責號碼取消勾選時，全選取消
            for (int i = 0; i < 9; i++)
            {
                // The bound of 9 has to stay in step with the boxes above and with both loops in
                // chkWaveAllSelect_CheckedChanged.
                chkWaveAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                chkWaveAllSelect.Click += new EventHandler(chkWaveCancelAllSelect_CheckedChanged);
                chkWaveAllSelect.Visible = false;
            }
        }
        /// <summary>
        /// 投注號碼選取CHECKBOX 大小单双
        /// </summary>
        private void MarkSixSizeTypeCheckBox(Panel p_pnlBetNumber)
        {
            // Four boxes, 大, 小, 单 and 双, in a single row plus the 全 box, wired the same way as the
            // other categories.
            CheckBox chkSizeTypeAllSelect = (CheckBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 31, "chkSizeTypeAllSelect", 36, 24, 10, "全", p_pnlBetNumber);
            chkSizeTypeAllSelect.Click += new EventHandler(chkSizeTypeAllSelect_CheckedChanged);
            chkSizeTypeAllSelect.Visible = false;

            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 31, "chkSizeType0", 36, 24, 10, "大", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 31, "chkSizeType1", 36, 24, 11, "小", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 31, "chkSizeType2", 36, 24, 12, "单", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 31, "chkSizeType3", 36, 24, 13, "双", p_pnlBetNumber);
            //此處負責號碼取消勾選時，全選取消
            for (int i = 0; i < 4; i++)
            {
                // The bound of 4 matches chkSizeType0 to chkSizeType3 and the loops in
                // chkSizeTypeAllSelect_CheckedChanged.
                chkSizeTypeAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                chkSizeTypeAllSelect.Click += new EventHandler(chkSizeTypeCancelAllSelect_CheckedChanged);
                chkSizeTypeAllSelect.Visible = false;
            }
        }

        /// <summary>
        /// 投注號碼選取CHECKBOX 尾數
        /// </summary>
        private void MarkSixWeiShuCheckBox(Panel p_pnlBetNumber)
        {
            // Ten boxes, chkWeiShu0 to chkWeiShu9, in two rows of five. Box i carries the text i
            // followed by 尾, so chkWeiShu7 shows "7尾".
            CheckBox chkWeiShuAllSelect = (CheckBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 31, "chkWeiShuAllSelect", 36, 24, 10, "全", p_pnlBetNumber);
            chkWeiShuAllSelect.Click += new EventHandler(chkWeiShuAllSelect_CheckedChanged);
            chkWeiShuAllSelect.Visible = false;

            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 31, "chkWeiShu0", 36, 24, 10, "0尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 31, "chkWeiShu1", 36, 24, 11, "1尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 31, "chkWeiShu2", 36, 24, 12, "2尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 31, "chkWeiShu3", 36, 24, 13, "3尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 31, "chkWeiShu4", 36, 24, 14, "4尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 59, "chkWeiShu5", 36, 24, 15, "5尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 59, "chkWeiShu6", 36, 24, 16, "6尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 59, "chkWeiShu7", 36, 24, 17, "7尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 225, 59, "chkWeiShu8", 36, 24, 18, "8尾", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 59, "chkWeiShu9", 36, 24, 18, "9尾", p_pnlBetNumber);
            //此處負責號碼取消勾選時，全選取消
            for (int i = 0; i < 10; i++)
            {
                // The bound of 10 matches chkWeiShu0 to chkWeiShu9 and the loops in
                // chkWeiShuAllSelect_CheckedChanged.
                chkWeiShuAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                chkWeiShuAllSelect.Click += new EventHandler(chkWeiShuCancelAllSelect_CheckedChanged);
                chkWeiShuAllSelect.Visible = false;
            }
        }//end MarkSixWeiShuCheckBox

        #endregion
        #region "數字選取控制項,CheckBox"
        /// <summary>
        /// 產生六合彩投注數字框控制項
        /// </summary>
        private void MarkSixNumericUpDown(Panel p_pnlBetNumber)
        {
            // Makes the multiple box nudMultiple and the hidden boxes nudTimeVote,
            // nudTimeVoteAdditional, nudLimitMaxMultiple and nudRandNumber0. nudMultiple and
            // nudLimitMaxMultiple are linked through their ValueChanged handlers, so a change to
            // either leaves the limit at least equal to the multiple.
            NumericUpDown nudMultiple = (NumericUpDown)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 320, 287, 1000000M, 1M, "nudMultiple", 110, 25, 13, m_oMainFormObject.pnlProgramDetail);
            nudMultiple.ValueChanged += new EventHandler(nudMultiple_ValueChanged);
            NumericUpDown nudTimeVote = (NumericUpDown)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 320, 362, 1000M, 1M, "nudTimeVote", 55, 25, 1, m_oMainFormObject.pnlProgramDetail);
            nudTimeVote.Visible = false;

            NumericUpDown nudTimeVoteAdditional = (NumericUpDown)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 415, 362, 1000M, 0M, "nudTimeVoteAdditional", 55, 25, 1, m_oMainFormObject.pnlProgramDetail);
            nudTimeVoteAdditional.Visible = false;
            NumericUpDown nudLimitMaxMultiple = (NumericUpDown)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 368, 395, 1000000M, 1M, "nudLimitMaxMultiple", 80, 25, 1, m_oMainFormObject.pnlProgramDetail);
            // The limit starts from UserData's P_R_I_MAX_DOUBLE_BET. NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside its Minimum and Maximum, so this
            // setting has to lie inside the range Exec gave the box. The value is assigned before
            // ValueChanged is hooked, so this first assignment is not compared with nudMultiple.
            nudLimitMaxMultiple.Value = Convert.ToDecimal(UserData.Instance.P_R_I_MAX_DOUBLE_BET);
            nudLimitMaxMultiple.ValueChanged += new EventHandler(nudLimitMaxMultiple_ValueChanged);
            nudLimitMaxMultiple.Visible = false;
            //設定隨機選取投注號碼起始值
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 7, 58, 10M, 1M, "nudRandNumber0", 60, 25, 20, p_pnlBetNumber);
            //先隱藏
            for (int i = 0; i < 1; i++)
            {
                // Looks the box up by name and hides it. The loop covers only nudRandNumber0, the
                // one random-count box created above. Reusing nudMultiple as the variable does not
                // touch the multiple box or its handler.
                nudMultiple = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                nudMultiple.Visible = false;
            }
        }
        /// <summary>
        /// 投注倍數數字框改變事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudMultiple_ValueChanged(object sender, EventArgs e)
        {
            // Raises the limit to match when the multiple goes above it. With a limit of 20,
            // setting the multiple to 50 moves the limit to 50. That assignment fires
            // nudLimitMaxMultiple_ValueChanged, which then finds the two values equal and stops.
            NumericUpDown nudMultiple = sender as NumericUpDown;
            NumericUpDown nudLimitMaxMultiple = (NumericUpDown)m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            if (nudLimitMaxMultiple.Value < nudMultiple.Value)
            {
                nudLimitMaxMultiple.Value = nudMultiple.Value;
            }
        }
        /// <summary>
        /// 追号限注數字框改變事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudLimitMaxMultiple_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the limit from dropping below the multiple: with the multiple at 10, lowering
            // the limit to 5 puts it back to 10. Setting Value inside its own ValueChanged raises
            // the event once more, but the values are then equal, so the recursion ends after one
            // extra call.
            NumericUpDown nudLimitMaxMultiple = sender as NumericUpDown;
            NumericUpDown nudMultiple = (NumericUpDown)m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            if (nudLimitMaxMultiple.Value < nudMultiple.Value)
            {
                nudLimitMaxMultiple.Value = nudMultiple.Value;
            }
        }
        /// <summary>
        /// 開出號碼投注號碼選取CHECKBOX捲動事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOpenVoteBetNumberList_Scroll(object sender, ScrollEventArgs e)
        {
            // Reacts only to horizontal scrolling. Past an offset of 6 the header box moves to
            // -10, mostly outside the left edge; at 5 or less it goes back to 5, its centred spot
            // over the 20-wide check column. An offset of exactly 6 matches neither branch and
            // leaves the box where it is.
            CheckBox chkSelectAll = (CheckBox)m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                if (e.NewValue > 6)
                {
                    chkSelectAll.Left = -10;
                }
                else if (e.NewValue <= 5)
                {
                    chkSelectAll.Left = 5;
                }
            }
        }
        /// <summary>
        /// 開出號碼投注號碼選取CHECKBOX全選CHECKBOX選取事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOpenVoteSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the select-all box's state into the check cell of every row. RefreshEdit
            // before the loop drops any edited value in the current cell so it cannot be committed
            // over the new one. RefreshEdit after the loop reloads the current cell's display from
            // the value just written. With no rows, only the box itself changes.
            CheckBox chkSelectAll = (CheckBox)m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            DataGridView dgvOpenVoteBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            dgvOpenVoteBetNumberList.RefreshEdit();
            foreach (DataGridViewRow row in dgvOpenVoteBetNumberList.Rows)
            {
                // The box is fetched again by the same name through the grid's own Controls, the
                // grid being its parent; it is the same box that was clicked.
                row.Cells[0].Value = ((CheckBox)dgvOpenVoteBetNumberList.Controls.Find("chkOpenVoteSelectAll", true)[0]).Checked;
            }
            dgvOpenVoteBetNumberList.RefreshEdit();
        }
        /// <summary>
        /// 開出號碼投注號碼選取CHECKBOXT選取事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOpenVoteBetNumberList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggles a row's check cell by hand, because EditProgrammatically keeps the grid from
            // doing so. A RowIndex of -1 is the header row and is ignored. The column is read from
            // CurrentCell rather than e.ColumnIndex; with CellSelect the clicked cell becomes
            // current, so column 0 means a check cell was clicked.
            DataGridView dgvOpenVoteBetNumberList = sender as DataGridView;
            CheckBox chkSelectAll = (CheckBox)m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            if (!e.RowIndex.Equals(-1))
            {
                if (dgvOpenVoteBetNumberList.CurrentCell.ColumnIndex == 0)
                {
                    dgvOpenVoteBetNumberList.BeginEdit(true);
                    // The cast expects a bool already stored in the cell. Unchecking a row also
                    // clears the select-all box, since not every row is chosen any more. Checking
                    // a row leaves select-all as it is, even when every row ends up checked.
                    if ((bool)dgvOpenVoteBetNumberList.CurrentCell.Value)
                    {
                        chkSelectAll.Checked = false;
                        dgvOpenVoteBetNumberList.CurrentCell.Value = false;
                    }
                    else
                    {
                        dgvOpenVoteBetNumberList.CurrentCell.Value = true;
                    }
                    // EndEdit commits the new value and leaves edit mode, so the next click starts
                    // again with a fresh BeginEdit.
                    dgvOpenVoteBetNumberList.EndEdit();
                }
            }
        }
        /// <summary>
        /// 投注號碼數字類型全選事件
        /// </summary>
        private void chkNumberAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Sets all 49 number boxes to the state of the 全 box. The box is found by name rather
            // than taken from sender, and it is the only control this handler is attached to.
            // Assigning Checked from code raises CheckedChanged but not Click, so the per-number
            // cancel handlers stay quiet during the loop.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkNumber;
            if (chkAllSelect.Checked)
            {
                //若為true，全選
                for (int i = 0; i < 49; i++)
                {
                    chkNumber = (CheckBox)m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkNumber.Checked = true;
                }
            }
            else
            {
                //若為false，全部取消
                for (int i = 0; i < 49; i++)
                {
                    chkNumber = (CheckBox)m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkNumber.Checked = false;
                }
            }
        }//end void chkNumberAllSelect_CheckedChanged

        /// <summary>
        /// 當選號的其中一個取消時 全選也取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNumberCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Clears 全 when the clicked number box ends up unchecked. Click arrives after CheckBox
            // has toggled Checked, so Checked == false means the user has just removed a tick.
            // Ticking the last remaining box does not set 全 again.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chk = sender as CheckBox;
            if (chk.Checked == false)
            {
                chkAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 投注號碼尾數類型全選事件
        /// </summary>
        private void chkWeiShuAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Works the same way as the number version, for the ten WeiShu boxes; the loop bound
            // of 10 matches chkWeiShu0 to chkWeiShu9.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkWeiShu;
            if (chkAllSelect.Checked)
            {
                //若為true，全選
                for (int i = 0; i < 10; i++)
                {
                    chkWeiShu = (CheckBox)m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                    chkWeiShu.Checked = true;
                }
            }
            else
            {
                //若為false，全部取消
                for (int i = 0; i < 10; i++)
                {
                    chkWeiShu = (CheckBox)m_oMainFormObject.Controls.Find("chkWeiShu" + i, true).FirstOrDefault() as CheckBox;
                    chkWeiShu.Checked = false;
                }
            }
        }//end void chkWeiShuAllSelect_CheckedChanged

        /// <summary>
        /// 當選號的其中一個取消時 全選也取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkWeiShuCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the WeiShu 全 box when the clicked box ends up unchecked; checking a box never
            // sets it.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkWeiShuAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chk = sender as CheckBox;
            if (chk.Checked == false)
            {
                chkAllSelect.Checked = false;
            }
        }//end void chkWeiShuCancelAllSelect_CheckedChanged
        /// <summary>
        /// 投注號碼生肖類型全選事件
        /// </summary>
        private void chkZodiacAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The twelve zodiac boxes follow the state of their 全 box, under the same Click-only
            // wiring as the number boxes.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkZodiac;
            if (chkAllSelect.Checked)
            {
                //若為true，全選
                for (int i = 0; i < 12; i++)
                {
                    chkZodiac = (CheckBox)m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                    chkZodiac.Checked = true;
                }
            }
            else
            {
                //若為false，全部取消
                for (int i = 0; i < 12; i++)
                {
                    chkZodiac = (CheckBox)m_oMainFormObject.Controls.Find("chkZodiac" + i, true).FirstOrDefault() as CheckBox;
                    chkZodiac.Checked = false;
                }
            }
        }//end void chkZodiacAllSelect_CheckedChanged

        /// <summary>
        /// 當選號的其中一個取消時 全選也取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkZodiacCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the zodiac 全 box when the clicked sign ends up unchecked.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkZodiacAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chk = sender as CheckBox;
            if (chk.Checked == false)
            {
                chkAllSelect.Checked = false;
            }
        }//end void chkZodiacCancelAllSelect_CheckedChanged
        /// <summary>
        /// 投注號碼波色類型全選事件
        /// </summary>
        private void chkWaveAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The nine wave boxes, chkWave0 to chkWave8, follow their 全 box.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkWave;
            if (chkAllSelect.Checked)
            {
                //若為true，全選
                for (int i = 0; i < 9; i++)
                {
                    chkWave = (CheckBox)m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                    chkWave.Checked = true;
                }
            }
            else
            {
                //若為false，全部取消
                for (int i = 0; i < 9; i++)
                {
                    chkWave = (CheckBox)m_oMainFormObject.Controls.Find("chkWave" + i, true).FirstOrDefault() as CheckBox;
                    chkWave.Checked = false;
                }
            }
        }//end void chkWaveAllSelect_CheckedChanged

        /// <summary>
        /// 當選號的其中一個取消時 則全選也取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkWaveCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the wave 全 box when the clicked wave box ends up unchecked.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkWaveAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chk = sender as CheckBox;
            if (chk.Checked == false)
            {
                chkAllSelect.Checked = false;
            }
        }//end void chkWaveCancelAllSelect_CheckedChanged
        /// <summary>
        /// 投注號碼大小單雙類型全選事件
        /// </summary>
        private void chkSizeTypeAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The four size-type boxes follow their 全 box.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSizeType;
            if (chkAllSelect.Checked)
            {
                //若為true，全選
                for (int i = 0; i < 4; i++)
                {
                    chkSizeType = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeType.Checked = true;
                }
            }
            else
            {
                //若為false，全部取消
                for (int i = 0; i < 4; i++)
                {
                    chkSizeType = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeType" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeType.Checked = false;
                }
            }
        }//end void chkSizeTypeAllSelect_CheckedChanged

        /// <summary>
        /// 當選號的其中一個取消時 則全選也取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSizeTypeCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the size-type 全 box when the clicked box ends up unchecked.
            CheckBox chkAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeTypeAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chk = sender as CheckBox;
            if (chk.Checked == false)
            {
                chkAllSelect.Checked = false;
            }
        }//end void chkSizeTypeCancelAllSelect_CheckedChanged
        #endregion
        #region "自由倍數選擇事件"
        /// <summary>
        /// 自由倍數選擇事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsFreeMultiple_CheckedChanged(object sender, EventArgs e)
        {
            //附加原控件
            CheckBox chkIsFreeMultiple = sender as CheckBox;
            // Swaps between two ways of entering multiples. When checked, txtFreeMultiple is
            // placed at labPlayName's location plus (320, 363) and shown with its prompt, while
            // the multiple caption, nudMultiple and the times-vote labels and boxes are hidden.
            // When unchecked, the reverse happens. For example, a labPlayName at (0, 2) puts the
            // text box at (320, 365). Each lookup is by name and assumes the control exists.
            TextBox txtFreeMultiple = (TextBox)m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            //投注倍數
            Label labMultiple = (Label)m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
            //顯示自由倍數要投注幾倍
            Label labTimesVoteInfo = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo2 = (Label)m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            //倍投增加文字
            Label labTimeVoteSelect = (Label)m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            //自由倍數提示說明文字
            Label labFreeDoublePrompt = (Label)m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
            //投注倍數
            NumericUpDown nudMultiple = (NumericUpDown)m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            //倍投數字框
            NumericUpDown nudTimeVote = (NumericUpDown)m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudTimeVoteAdditional = (NumericUpDown)m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudLimitMaxMultiple = (NumericUpDown)m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            //玩法名稱
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            //玩法标题
            ComboBox cboPlayHeader = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            //玩法名称
            ComboBox cboPlayDenomination = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            // Checked is read after the user's click has toggled it, so it gives the mode just
            // chosen.
            if (chkIsFreeMultiple.Checked)
            {
                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
                txtFreeMultiple.Visible = true;
                labMultiple.Visible = false;
                labTimesVoteInfo.Visible = false;
                labTimesVoteInfo2.Visible = false;
                labTimeVoteSelect.Visible = false;
                labFreeDoublePrompt.Visible = true;
                nudTimeVote.Visible = false;
                nudTimeVoteAdditional.Visible = false;
                nudLimitMaxMultiple.Visible = false;
                nudMultiple.Visible = false;
            }
            else
            {
                // Unchecking shows every listed times-vote label and box, whatever their
                // visibility was before free multiples were chosen.
                txtFreeMultiple.Visible = false;
                labMultiple.Visible = true;
                labTimesVoteInfo.Visible = true;
                labTimesVoteInfo2.Visible = true;
                labTimeVoteSelect.Visible = true;
                labFreeDoublePrompt.Visible = false;
                nudTimeVote.Visible = true;
                nudTimeVoteAdditional.Visible = true;
                nudLimitMaxMultiple.Visible = true;
                nudMultiple.Visible = true;
            }
        }
        #endregion
        #region "玩法組合下拉設定"
        /// <summary>
        /// 定碼換號玩法選項改變事件
        /// </summary>
        /// <param name="sender">來源物件</param>
        /// <param name="e">事件</param>
        private void MarkSixCodeTransformPlayHeaderChanged(object sender, EventArgs e)
        {
            // Runs when the header changes while the class is 定码轮换. It resets the save button's
            // handlers, rebuilds the type and name boxes, then creates the MarkSixCodeTransform
            // factory that matches the header text and passes it the main form. Text that matches
            // no case gets only the rebuild.
            ComboBox cbxSelected = sender as ComboBox;
            // m_I_PlayGameStrategy is a static on MainForm. When one is set, its Execute is
            // detached from the save button, so a save click no longer runs it.
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
            }
            #region 設定btnSaveProgramSet
            // Removing btnSaveProgramSet_Click before adding it means repeated header changes do
            // not stack extra copies; -= on a handler that is not subscribed does nothing.
            m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            #endregion
            // Runs before the factory, so the factory receives a form whose type box already lists
            // the entries for the new header.
            MarkSixPlayTypeContent();
            // Matching is on the exact display text; the seven cases cover the header titles this
            // class knows for 定码轮换.
            switch (cbxSelected.SelectedItem.ToString())
            {
                case "特码直选":
                    iProducePlayClass MarkSixCodeTransformSpecialCodeDirectSelectionPlayClass = new MarkSixCodeTransform.LHCCodeTransformSpecialCodeDirectSelectionPlayClass();
                    iPlayClass productlhcctsdspc = MarkSixCodeTransformSpecialCodeDirectSelectionPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "特码生肖":
                    iProducePlayClass MarkSixCodeTransformSpecialCodeZodiacPlayClass = new MarkSixCodeTransform.LHCCodeTransformSpecialCodeZodiacPlayClass();
                    iPlayClass productlhcctsc = MarkSixCodeTransformSpecialCodeZodiacPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "特码波色":
                    iProducePlayClass MarkSixCodeTransformSpecialCodeWavePlayClass = new MarkSixCodeTransform.LHCCodeTransformSpecialCodeWavePlayClass();
                    iPlayClass productlhcctsw = MarkSixCodeTransformSpecialCodeWavePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "特码大小单双":
                    iProducePlayClass MarkSixCodeTransformSpecialCodeSizeTypePlayClass = new MarkSixCodeTransform.LHCCodeTransformSpecialCodeSizeTypePlayClass();
                    iPlayClass productlhcctsd = MarkSixCodeTransformSpecialCodeSizeTypePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "特码尾数":
                    iProducePlayClass MarkSixCodeTransformSpecialCodeWeiShuPlayClass = new MarkSixCodeTransform.LHCCodeTransformSpecialCodeWeiShuPlayClass();
                    iPlayClass productlhcctsd2 = MarkSixCodeTransformSpecialCodeWeiShuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "正码":
                    iProducePlayClass MarkSixCodeTransformNumberCodePlayClass = new MarkSixCodeTransform.LHCCodeTransformNumberCodePlayClass();
                    iPlayClass productlhctn = MarkSixCodeTransformNumberCodePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "总和大小单双":
                    iProducePlayClass MarkSixCodeTransformSumSizeTypePlayClass = new MarkSixCodeTransform.LHCCodeTransformSumSizeTypePlayClass();
                    iPlayClass productlhcctssd = MarkSixCodeTransformSumSizeTypePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }//end void MarkSixCodeTransformPlayHeaderChanged
        /// <summary>
        /// 隨機出號玩法選項改變事件
        /// </summary>
        /// <param name="sender">來源物件</param>
        /// <param name="e">事件</param>
        private void MarkSixRandNumberPlayHeaderChanged(object sender, EventArgs e)
        {
            // Handler for the class 随机出号. It rebuilds the type boxes and calls the
            // MarkSixRandNumber factory that matches the header text. Unlike the other two header
            // handlers, it leaves the save button's subscriptions as they are.
            ComboBox cbxSelected = sender as ComboBox;
            MarkSixPlayTypeContent();
            // The seven header texts are the same as in the 定码轮换 handler; only the factory group
            // differs.
            switch (cbxSelected.SelectedItem.ToString())
            {
                case "特码直选":
                    iProducePlayClass MarkSixRandNumberSpecialCodeDirectSelectionPlayClass = new MarkSixRandNumber.LHCRandNumberSpecialCodeDirectSelectionPlayClass();
                    iPlayClass lhcrnsdspc = MarkSixRandNumberSpecialCodeDirectSelectionPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "特码生肖":
                    iProducePlayClass MarkSixRandNumberSpecialCodeZodiacPlayClass = new MarkSixRandNumber.LHCRandNumberSpecialCodeZodiacPlayClass();
                    iPlayClass lhcrnsc = MarkSixRandNumberSpecialCodeZodiacPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "特码波色":
                    iProducePlayClass MarkSixRandNumberSpecialCodeWavePlayClass = new MarkSixRandNumber.LHCRandNumberSpecialCodeWavePlayClass();
                    iPlayClass lhcrnsw = MarkSixRandNumberSpecialCodeWavePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "特码大小单双":
                    iProducePlayClass MarkSixRandNumberSpecialCodeSizeTypePlayClass = new MarkSixRandNumber.LHCRandNumberSpecialCodeSizeTypePlayClass();
                    iPlayClass lhcrnsd = MarkSixRandNumberSpecialCodeSizeTypePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "特码尾数":
                    iProducePlayClass MarkSixRandNumberSpecialCodeWeiShuPlayClass = new MarkSixRandNumber.LHCRandNumberSpecialCodeWeiShuPlayClass();
                    iPlayClass lhcrnsd2 = MarkSixRandNumberSpecialCodeWeiShuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "正码":
                    iProducePlayClass MarkSixRandNumberNumberCodePlayClass = new MarkSixRandNumber.LHCRandNumberNumberCodePlayClass();
                    iPlayClass lhcrnnc = MarkSixRandNumberNumberCodePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "总和大小单双":
                    iProducePlayClass MarkSixRandNumberSumSizeTypePlayClass = new MarkSixRandNumber.LHCRandNumberSumSizeTypePlayClass();
                    iPlayClass lhcrnssd = MarkSixRandNumberSumSizeTypePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }//end void MarkSixRandNumberPlayHeaderChanged
        /// <summary>
        /// 開某投某玩法選項改變事件
        /// </summary>
        /// <param name="sender">來源物件</param>
        /// <param name="e">事件</param>
        private void MarkSixOpenVotePlayHeaderChanged(object sender, EventArgs e)
        {
            // Handler for 开某投某, for which MarkSixComboBox offers only the header 正码. It resets the
            // save button the same way the 定码轮换 handler does, then produces the single open-vote
            // play class.
            ComboBox cbxSelected = sender as ComboBox;
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
            }
            #region 設定btnSaveProgramSet
            m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            #endregion
            MarkSixPlayTypeContent();
            // Only 正码 has a case here, matching the one title the header box can hold under this
            // class.
            switch (cbxSelected.SelectedItem.ToString())
            {
                case "正码":
                    iProducePlayClass MarkSixOpenVoteNumberCodePlayClass = new MarkSixOpenVoteOnCertain.LHCOpenVoteNumberCodePlayClass();
                    iPlayClass productlhcovnc = MarkSixOpenVoteNumberCodePlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }//end void MarkSixOpenVotePlayHeaderChanged
        /// <summary>
        /// 設定玩法類型內容
        /// </summary>
        private void MarkSixPlayTypeContent()
        {
            // Replaces cboPlayTypes and cboPlayDenomination with new boxes, then fills
            // cboPlayTypes with the gtitle of each app_menu entry whose gtitle contains the
            // selected header text, ignoring case. Because it checks containment rather than
            // equality, a header text found inside a longer gtitle also pulls in that entry. A
            // gtitle shared by several entries is added once per entry. cboPlayDenomination is
            // created here without an item list.
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            //下拉選單，標題
            ComboBox cboBetPlayHeader = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cobBetPlayTypes = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

            //玩法下拉選單，先清除再重新產生
            if (cobBetPlayTypes != null)
            {
                // The old box is disposed and removed before a new one is created under the same
                // name, so the lookup after creation returns the new box rather than the old one.
                cobBetPlayTypes.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cobBetPlayTypes);
            }
            cobBetPlayTypes = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            if (cobBetPlayTypes != null)
            {
                cobBetPlayTypes.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cobBetPlayTypes);
            }
            //玩法類型下拉選單
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail);
            //玩法名称下拉選單
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail);
            // Found again by name because the box returned by Exec is not kept. Clear makes sure
            // the list holds only the matches added below.
            ComboBox cboPlayTypes = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            cboPlayTypes.Items.Clear();
            for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
            {
                // IndexOf returns 0 or more when the header text appears anywhere in gtitle. For
                // example, a header "正码" matches a gtitle that is exactly "正码" at index 0, and -1
                // skips the entry.
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboBetPlayHeader.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    cboPlayTypes.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                }
            }
        }
        #endregion
    }
}
