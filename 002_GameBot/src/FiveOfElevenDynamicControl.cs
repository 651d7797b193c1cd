/*
 * Builds the play-setting area of the main form: a bordered bet-number panel and the labels,
 * spinners, check boxes, grids, buttons and combo boxes around it. FiveOfElevenControl is the
 * entry point. On its first run it wipes pnlProgramDetail and calls the builder methods in order;
 * on every run it rebuilds the play-header combo boxes. Controls come from one DynamicControlExec,
 * most start hidden, and they are later found again by Name with Controls.Find over the whole
 * form, so each name must be unique. When the header selection changes, old event bindings are
 * cleared, the play-type combos are rebuilt, and a factory produces the chosen play class.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Holds only the main form and the control factory. All other state lives in the controls and
    /// in MainForm members such as m_isControlsCreate, m_stIsSelectClass and cboPlayClass, which
    /// several methods read.
    /// </summary>
    public class FiveOfElevenDynamicControl
    {
        /// <summary>
        /// Set once by the constructor. Every Controls.Find lookup, parent panel, shared flag and
        /// external handler is reached through this form, so one instance serves one MainForm.
        /// </summary>
        private MainForm       m_oMainFormObject ;

        /// <summary>
        /// The single factory for every control built here. The first Exec argument picks the
        /// control kind from eExec_DynamicControl, and the object array's layout differs by kind,
        /// so compare with a neighbouring call of the same kind before adding or reordering values.
        /// </summary>
        protected DynamicControlExec m_oDynamicControlExec = new DynamicControlExec();

        /// <summary>
        /// 初始化 -> { PlayMethod : FiveOfEleven }
        /// </summary>
        /// <param name="p_oMainFormObject">
        ///   Obj Source : MainForm
        /// </param>
        public FiveOfElevenDynamicControl( MainForm p_oMainFormObject )
        {
            //-- 主視窗物件 --//
            m_oMainFormObject = p_oMainFormObject ;
        } // End public FiveOfElevenDynamicControl

        /// <summary>
        /// 建立 -> { PlayMethod : FiveOfEleven }
        /// </summary>
        public void FiveOfElevenControl()
        {
            // The main form's m_isControlsCreate flag makes the full build run once. Later calls
            // skip straight to the AutoScroll and combo refresh below, and clearing the flag makes
            // the next call wipe and rebuild the whole panel.
            if ( ! m_oMainFormObject.m_isControlsCreate )
            {
                //-- 刪除玩法確認區塊的控件 --//
                for ( int intRowCount = m_oMainFormObject.pnlProgramDetail.Controls.Count - 1 ; intRowCount >= 0 ; intRowCount-- )
                {
                    // The loop runs from the last index down to zero because disposing a child
                    // takes it out of its parent's Controls collection. Counting upward would skip
                    // every other control as the indices shift.
                    Control objControl = m_oMainFormObject.pnlProgramDetail.Controls[intRowCount] ;

                    if ( objControl != null )
                    {
                        // Dispose also releases the window handle and the child controls of each
                        // removed control, so nothing from an earlier play layout stays alive on
                        // the panel.
                        objControl.Dispose() ;
                    } // End if
                } // End for

                // Empties whatever the dispose loop left behind. On an already empty collection it
                // does nothing.
                m_oMainFormObject.pnlProgramDetail.Controls.Clear() ;

                //-- 加入 -> { PlayMethod : FiveOfEleven } --//
                //-- 勾選投注號碼 panel --//
                Panel                p_pnlBetNumber ;

                // The item texts for cboBetDoubleMode; the array goes straight into that combo's
                // Exec call below.
                string[]             m_arrDoubleMode = {"挂翻倍", "中翻倍"} ;

                // This new panel becomes the parent passed to every builder below. The AutoSize
                // line that follows requires Exec to return a Panel here.
                p_pnlBetNumber = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Panel ,
                                                             new object[] { 4 , 29 , "pnlBetNumber" , 295 , 270 , 0 , BorderStyle.FixedSingle , m_oMainFormObject.pnlProgramDetail } ) as Panel ;

                //-- 自動伸展所有的大小 --//
                p_pnlBetNumber.AutoSize = true ;

                //-- 創建一次號碼列表 --//
                FiveOfElevenCodeTransformBetNubmerList( p_pnlBetNumber ) ;

                // FiveOfElevenLabel creates labPlayName. FiveOfElevenComboBox later reads that
                // label's Location to place its combos, so this call must stay ahead of that
                // method.
                FiveOfElevenLabel( p_pnlBetNumber ) ;

                // Adds the hidden open-vote grid and its select-all box to the bet panel, after
                // the code-rotation grid that was added first.
                FiveOfElevenOpenVoteBetNubmerList( p_pnlBetNumber ) ;

                // The money-mode combo takes its items from UserData.Instance.P_R_ST_MONEY_MODE
                // rather than from a local list, so its contents follow user data.
                m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.ComboBox ,
                                            new object[] { Convert.ToSingle( 10 ) , 320 , 229 , "cboMoneyMode" , 110 , 27 , 11 , ComboBoxStyle.DropDownList , 0 , m_oMainFormObject.pnlProgramDetail , UserData.Instance.P_R_ST_MONEY_MODE } ) ;

                // The double-mode combo is parented to pnlProgramDetail, not to the bet panel, and
                // its items are the two local strings.
                m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.ComboBox ,
                                            new object[] { Convert.ToSingle( 10 ) , 70 , 335 , "cboBetDoubleMode" , 118 , 27 , 21 , ComboBoxStyle.DropDownList , 0 , m_oMainFormObject.pnlProgramDetail , m_arrDoubleMode } ) ;

                // Creates nudMultiple and nudLimitMaxMultiple with the two handlers that keep the
                // limit at or above the multiple. It also creates the hidden time-vote spinners
                // and the three random-count spinners.
                FiveOfElevenNumericUpDown( p_pnlBetNumber ) ;

                // Each position builder adds a hidden select-all box plus eleven number boxes with
                // name suffixes 1 to 11. It then wires each number box back to its row's
                // select-all box.
                FiveOfElevenFirstCheckBox( p_pnlBetNumber ) ;

                FiveOfElevenSecondCheckBox( p_pnlBetNumber ) ;

                FiveOfElevenThirdCheckBox(p_pnlBetNumber);

                // The parity boxes use the name suffixes 0 to 5, unlike the 1-based position rows.
                // Their select-all handlers loop over that same 0..5 range.
                FiveOfElevenSingleAndDoubleCheckBox(p_pnlBetNumber);

                // The median boxes use the suffixes 1 to 7 but show the texts 03 to 09, so a
                // suffix is not the number displayed.
                FiveOfElevenGuessMedianCheckBox(p_pnlBetNumber);

                // Created visible, unlike most controls here, and parented to pnlProgramDetail
                // rather than to the bet panel.
                CheckBox chkIsTimesVote = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                       new object[] { 10f , 320 , 317 , "chkIsTimesVote" , 44 , 24 , 8 , "是否倍投" , m_oMainFormObject.pnlProgramDetail } )as CheckBox ;

                // Its colour comes from the shared UserData colour table under the contextlab key,
                // the same key used for most text colour in this class.
                chkIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] ;
                // Subscribed to Click rather than CheckedChanged. A user click raises Click after
                // Checked has already flipped, while assigning Checked in code never raises Click.
                chkIsTimesVote.Click += m_oMainFormObject.chkIsTimesVote_CheckedChanged ;

                CheckBox chkIsRepeatDouble = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                         new object[] { 10f , 460 , 317 , "chkIsRepeatDouble" , 84 , 24 , 8 , "循环倍投" , m_oMainFormObject.pnlProgramDetail } ) as CheckBox ;

                // As with chkIsTimesVote, the toggle logic for this box lives in MainForm rather
                // than in this class.
                chkIsRepeatDouble.Click += m_oMainFormObject.chkIsRepeatDouble_CheckedChanged ;
                // Starts hidden; it stays off screen until some code sets Visible on it.
                chkIsRepeatDouble.Visible = false ;

                CheckBox chkIsFreeMultiple = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                         new object[] { 10f , 320 , 340 , "chkIsFreeMultiple" , 84 , 24 , 8 , "自由倍数" , m_oMainFormObject.pnlProgramDetail } ) as CheckBox ;

                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] ;
                // Handled in this class by chkIsFreeMultiple_CheckedChanged, which swaps the
                // spinner group for the free-multiple text box.
                chkIsFreeMultiple.Click += chkIsFreeMultiple_CheckedChanged ;
                chkIsFreeMultiple.Visible = false ;

                // Exec's result is used directly, without a cast, just to hide the box.
                // chkIsFreeMultiple_CheckedChanged shows it again.
                m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.TextBox ,
                                            new object[] { Convert.ToSingle( 10 ) , 320 , 365 , "txtFreeMultiple" , 220 , 30 , 11 , m_oMainFormObject.pnlProgramDetail } ).Visible = false ;

                // Adds the refresh, add, edit, delete and clear buttons to the bet panel, all
                // hidden. Only delete and clear get Click handlers there.
                FiveOfElevenButton( p_pnlBetNumber ) ;

                //-- 預覽號碼區塊 --//
                m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.RichtextBox ,
                                            new object[] { Convert.ToSingle( 9 ) , 7 , 270 , "rtfPreviewNumber" , 281 , 128 , 7 , "" , true , p_pnlBetNumber } ).Visible = false ;

                // Set only after every builder has returned. If a builder throws partway, the flag
                // stays false and the next call wipes and rebuilds everything.
                m_oMainFormObject.m_isControlsCreate = true ;
            } // End if

            // Applied on every call, so the panel scrolls even when the build step above is
            // skipped.
            m_oMainFormObject.pnlProgramDetail.AutoScroll = true ;

            // Runs on every call: the header, type, name and change-rule combos are disposed and
            // recreated so their items follow the current m_stIsSelectClass and app_menu data.
            FiveOfElevenComboBox() ;
        } // End FiveOfElevenControl

        /// <summary>
        /// 定碼輪換號碼列表
        /// </summary>
        /// <param name="p_pnlBetNumber">選號區 panel</param>
        private void FiveOfElevenCodeTransformBetNubmerList( Panel p_pnlBetNumber )
        {
            //-- 選號區號碼列表 --//
            DataGridView dgvCodeRotationNumberList                   = new DataGridView() ;
            // Three styles are assigned below: style 1 to the column headers, style 2 to ordinary
            // cells and style 3 to alternating rows.
            DataGridViewCellStyle dataGridViewCellStyle1             = new DataGridViewCellStyle() ;
            DataGridViewCellStyle dataGridViewCellStyle2             = new DataGridViewCellStyle() ;
            DataGridViewCellStyle dataGridViewCellStyle3             = new DataGridViewCellStyle() ;
            DataGridViewTextBoxColumn dgvTxtColCodeRotationofBoard   = new DataGridViewTextBoxColumn() ;
            DataGridViewTextBoxColumn dgvTxtColCodeRotationBetNumber = new DataGridViewTextBoxColumn() ;
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNoteCount = new DataGridViewTextBoxColumn() ;

            // Turning off header visual styles lets the custom header BackColor from style 1 show;
            // with visual styles on, the system theme paints the headers instead.
            dgvCodeRotationNumberList.EnableHeadersVisualStyles                    = false ;
            // Rows cannot be added or deleted through the grid's own UI, so the row set changes
            // only through code.
            dgvCodeRotationNumberList.AllowUserToAddRows                           = false ;
            dgvCodeRotationNumberList.AllowUserToDeleteRows                        = false ;
            dataGridViewCellStyle3.BackColor                                       = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvAlternatingCellStyle"] ;
            dataGridViewCellStyle3.ForeColor                                       = UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] ;
            dgvCodeRotationNumberList.AlternatingRowsDefaultCellStyle              = dataGridViewCellStyle3 ;
            dataGridViewCellStyle1.Alignment                                       = DataGridViewContentAlignment.MiddleCenter ;
            dataGridViewCellStyle1.BackColor                                       = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvHeadersDefaultCellStyle"] ;
            // The header and cell fonts share the same family and size; the two styles differ in
            // colour, alignment and wrapping.
            dataGridViewCellStyle1.Font                                            = new System.Drawing.Font( "微软雅黑" , 10F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point ,( (byte) ( 136 ) ) ) ;
            dataGridViewCellStyle1.ForeColor                                       = System.Drawing.Color.White ;
            dataGridViewCellStyle1.SelectionBackColor                              = System.Drawing.SystemColors.Highlight ;
            dataGridViewCellStyle1.SelectionForeColor                              = System.Drawing.SystemColors.HighlightText ;
            // Headers wrap and the header height auto-sizes, so a long title makes the header row
            // taller. Cells use WrapMode False below, so cell text stays on one line.
            dataGridViewCellStyle1.WrapMode                                        = DataGridViewTriState.True ;
            dgvCodeRotationNumberList.ColumnHeadersDefaultCellStyle                = dataGridViewCellStyle1 ;
            dgvCodeRotationNumberList.ColumnHeadersHeightSizeMode                  = DataGridViewColumnHeadersHeightSizeMode.AutoSize ;
            // The grid holds these same column objects, so the header text, widths and names
            // assigned to them after AddRange still apply.
            dgvCodeRotationNumberList.Columns.AddRange( new DataGridViewColumn[] { dgvTxtColCodeRotationofBoard , dgvTxtColCodeRotationBetNumber , dgvTxtColCodeRotationNoteCount } ) ;
            dataGridViewCellStyle2.Alignment                                       = DataGridViewContentAlignment.MiddleCenter ;
            dataGridViewCellStyle2.BackColor                                       = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle"] ;
            dataGridViewCellStyle2.Font                                            = new System.Drawing.Font( "微软雅黑" , 10F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point ,( (byte) ( 136 ) ) ) ;
            dataGridViewCellStyle2.ForeColor                                       = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"] ;
            dataGridViewCellStyle2.SelectionBackColor                              = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle_Selection"] ;
            dataGridViewCellStyle2.SelectionForeColor                              = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"] ;
            dataGridViewCellStyle2.WrapMode                                        = DataGridViewTriState.False ;
            dgvCodeRotationNumberList.DefaultCellStyle                             = dataGridViewCellStyle2 ;
            dgvCodeRotationNumberList.Location                                     = new System.Drawing.Point( 0 , 0 ) ;
            dgvCodeRotationNumberList.Name                                         = "dgvCodeRotationNumberList" ;
            // ReadOnly on the grid plus ReadOnly on each column leaves no cell editable from the
            // UI.
            dgvCodeRotationNumberList.ReadOnly                                     = true ;
            dgvCodeRotationNumberList.RowHeadersVisible                            = false ;
            dgvCodeRotationNumberList.RowTemplate.Height                           = 24 ;
            dgvCodeRotationNumberList.Size                                         = new System.Drawing.Size( 280 , 150 ) ;
            // With MultiSelect off and whole-row selection, a click always selects exactly one
            // complete row.
            dgvCodeRotationNumberList.MultiSelect                                  = false ;
            dgvCodeRotationNumberList.SelectionMode                                = DataGridViewSelectionMode.FullRowSelect ;
            dgvCodeRotationNumberList.AllowUserToResizeColumns                     = false ;
            dgvCodeRotationNumberList.AllowUserToResizeRows                        = false ;
            dgvCodeRotationNumberList.BackgroundColor                              = Color.White ;
            // With AutoSizeColumnsMode None the fixed widths hold: 65 + 145 + 65 = 275 pixels,
            // which fits the 280-pixel grid since row headers are hidden.
            dgvCodeRotationNumberList.AutoSizeColumnsMode                          = DataGridViewAutoSizeColumnsMode.None ;
            dgvCodeRotationNumberList.TabIndex                                     = 0 ;
            //-- 列表欄位 --//
            dgvTxtColCodeRotationofBoard.HeaderText                                = "局数" ;
            // The column's Name is dgvTxtColCodeRotationNumberofBoard, which differs from the
            // variable name, so code that addresses this column by name must use that string.
            dgvTxtColCodeRotationofBoard.Name                                      = "dgvTxtColCodeRotationNumberofBoard" ;
            dgvTxtColCodeRotationofBoard.ReadOnly                                  = true ;
            dgvTxtColCodeRotationofBoard.Width                                     = 65 ;
            // All three columns are NotSortable, so clicking a header never reorders the rows.
            dgvTxtColCodeRotationofBoard.SortMode                                  = DataGridViewColumnSortMode.NotSortable ;

            dgvTxtColCodeRotationBetNumber.HeaderText                              = "号码" ;
            dgvTxtColCodeRotationBetNumber.Name                                    = "dgvTxtColCodeRotationBetNumber" ;
            dgvTxtColCodeRotationBetNumber.ReadOnly                                = true ;
            dgvTxtColCodeRotationBetNumber.Width                                   = 145 ;
            dgvTxtColCodeRotationBetNumber.SortMode                                = DataGridViewColumnSortMode.NotSortable ;

            dgvTxtColCodeRotationNoteCount.HeaderText                              = "注数" ;
            dgvTxtColCodeRotationNoteCount.Name                                    = "dgvTxtColCodeRotationNoteCount" ;
            dgvTxtColCodeRotationNoteCount.ReadOnly                                = true ;
            dgvTxtColCodeRotationNoteCount.Width                                   = 65 ;
            dgvTxtColCodeRotationNoteCount.SortMode                                = DataGridViewColumnSortMode.NotSortable ;
            // Added hidden, so the grid takes no visible space in the bet panel until its Visible
            // is set by name.
            dgvCodeRotationNumberList.Visible                                      = false ;
            p_pnlBetNumber.Controls.Add( dgvCodeRotationNumberList ) ;
        } // End FiveOfElevenCodeTransformBetNubmerList

        /// <summary>
        /// 開出反投的詳細遮罩
        /// </summary>
        /// <param name="p_pnlBetNumber">panel</param>
        private void FiveOfElevenOpenVoteBetNubmerList( Panel p_pnlBetNumber )
        {
            //-- 帶入有建的播放名稱Label --//
            Label playName = m_oMainFormObject.Controls.Find( "labPlayName" , true ).FirstOrDefault() as Label ;

            //-- 開出反投的額外遮罩列表 --//
            DataGridView dgvOpenVoteBetNumberList                      = new DataGridView() ;
            // Same three-style layout as the code-rotation grid: headers, ordinary cells and
            // alternating rows.
            DataGridViewCellStyle dataGridViewCellStyle1               = new DataGridViewCellStyle() ;
            DataGridViewCellStyle dataGridViewCellStyle2               = new DataGridViewCellStyle() ;
            DataGridViewCellStyle dataGridViewCellStyle3               = new DataGridViewCellStyle() ;
            // Column order gives meaning to the handlers below: index 0 is this check-box column,
            // which the select-all box writes and CellContentClick reads.
            DataGridViewCheckBoxColumn dgvChkOpenVoteDareCode          = new DataGridViewCheckBoxColumn() ;
            DataGridViewTextBoxColumn dgvTxtColOpenVoteOpenNumber      = new DataGridViewTextBoxColumn() ;
            DataGridViewTextBoxColumn dgvTxtColOpenVotePositiveNumber  = new DataGridViewTextBoxColumn() ;
            DataGridViewTextBoxColumn dgvTxtColOpenVoteReverseNumber   = new DataGridViewTextBoxColumn() ;

            // Header visual styles are off here too, so the style-1 header BackColor is drawn.
            dgvOpenVoteBetNumberList.EnableHeadersVisualStyles                                = false ;
            dgvOpenVoteBetNumberList.AllowUserToDeleteRows                                    = false ;
            dgvOpenVoteBetNumberList.AllowUserToAddRows                                       = false ;
            dgvOpenVoteBetNumberList.AllowUserToResizeColumns                                 = false ;
            dgvOpenVoteBetNumberList.AllowUserToResizeRows                                    = false ;
            // This grid reads colours from keys named after the style variables, not the dgv* keys
            // used by the code-rotation grid, so the two grids are coloured independently.
            dataGridViewCellStyle3.BackColor                                                  = UserData.Instance.P_R_D_ST_ALLCOLOR[ "dataGridViewCellStyle3" ] ;
            dataGridViewCellStyle3.ForeColor                                                  = UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] ;
            dgvOpenVoteBetNumberList.AlternatingRowsDefaultCellStyle                          = dataGridViewCellStyle3 ;
            dgvOpenVoteBetNumberList.BackgroundColor                                          = System.Drawing.SystemColors.Window ;
            dataGridViewCellStyle1.Alignment                                                  = DataGridViewContentAlignment.MiddleCenter ;
            dataGridViewCellStyle1.BackColor                                                  = UserData.Instance.P_R_D_ST_ALLCOLOR[ "dataGridViewCellStyle1" ] ;
            // Headers use a 6-point font while cells use 10-point. Header text wraps and the
            // header height auto-sizes.
            dataGridViewCellStyle1.Font                                                       = new System.Drawing.Font( "新細明體" , 6F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte) ( 136 ) ) ) ;
            dataGridViewCellStyle1.ForeColor                                                  = System.Drawing.Color.White ;
            dataGridViewCellStyle1.SelectionBackColor                                         = System.Drawing.SystemColors.Highlight ;
            dataGridViewCellStyle1.SelectionForeColor                                         = System.Drawing.SystemColors.HighlightText ;
            dataGridViewCellStyle1.WrapMode                                                   = DataGridViewTriState.True ;
            dgvOpenVoteBetNumberList.ColumnHeadersDefaultCellStyle                            = dataGridViewCellStyle1 ;
            dgvOpenVoteBetNumberList.ColumnHeadersHeightSizeMode                              = DataGridViewColumnHeadersHeightSizeMode.AutoSize ;
            dgvOpenVoteBetNumberList.Columns.AddRange( new DataGridViewColumn[] { dgvChkOpenVoteDareCode , dgvTxtColOpenVoteOpenNumber , dgvTxtColOpenVotePositiveNumber , dgvTxtColOpenVoteReverseNumber } ) ;
            // Cells are left-aligned by default; only the open-number column overrides this with
            // centred alignment.
            dataGridViewCellStyle2.Alignment                                                  = DataGridViewContentAlignment.MiddleLeft ;
            dataGridViewCellStyle2.BackColor                                                  = UserData.Instance.P_R_D_ST_ALLCOLOR[ "dataGridViewCellStyle2" ] ;
            dataGridViewCellStyle2.Font                                                       = new System.Drawing.Font( "新細明體" , 10F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte) ( 136 ) ) ) ;
            dataGridViewCellStyle2.ForeColor                                                  = UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] ;
            // The selection colours repeat the normal back and fore colour keys of style 2, so a
            // selected ordinary cell looks the same as an unselected one.
            dataGridViewCellStyle2.SelectionBackColor                                         = UserData.Instance.P_R_D_ST_ALLCOLOR [ "dataGridViewCellStyle2" ] ;
            dataGridViewCellStyle2.SelectionForeColor                                         = UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] ;
            dataGridViewCellStyle2.WrapMode                                                   = DataGridViewTriState.False ;
            dgvOpenVoteBetNumberList.DefaultCellStyle                                         = dataGridViewCellStyle2 ;
            dgvOpenVoteBetNumberList.Location                                                 = new System.Drawing.Point( 0 , 0 ) ;
            // Single-cell selection, so CurrentCell is the one cell that CellContentClick
            // inspects.
            dgvOpenVoteBetNumberList.MultiSelect                                              = false ;
            dgvOpenVoteBetNumberList.Name                                                     = "dgvOpenVoteBetNumberList" ;
            dgvOpenVoteBetNumberList.RowHeadersVisible                                        = false ;
            dgvOpenVoteBetNumberList.RowTemplate.Height                                       = 24 ;
            dgvOpenVoteBetNumberList.SelectionMode                                            = DataGridViewSelectionMode.CellSelect ;
            // The column widths 20 + 91 + 91 + 92 = 294 fit the 298-pixel grid, with row headers
            // hidden.
            dgvOpenVoteBetNumberList.Size                                                     = new System.Drawing.Size( 298 , 273 ) ;
            dgvOpenVoteBetNumberList.TabIndex                                                 = 0 ;
            //-- 列表欄位 --//
            dgvChkOpenVoteDareCode.FillWeight                                                 = 101.5228F ;
            dgvChkOpenVoteDareCode.HeaderText                                                 = "" ;
            dgvChkOpenVoteDareCode.MinimumWidth                                               = 20 ;
            // The column's Name is dgvChkOpenVoteBetNumberIsExecute, not the variable name;
            // lookups by name must use that string.
            dgvChkOpenVoteDareCode.Name                                                       = "dgvChkOpenVoteBetNumberIsExecute" ;
            dgvChkOpenVoteDareCode.Resizable                                                  = DataGridViewTriState.False ;
            dgvChkOpenVoteDareCode.Width                                                      = 20 ;

            dgvTxtColOpenVoteOpenNumber.FillWeight                                            = 99.49239F ;
            dgvTxtColOpenVoteOpenNumber.HeaderText                                            = "开出号码" ;
            dgvTxtColOpenVoteOpenNumber.Name                                                  = "dgvTxtOpenVoteOpenNumber" ;
            // Only the open-number column is ReadOnly. The grid itself is editable, so the
            // positive and reverse number columns accept typed edits and the check-box column can
            // be toggled.
            dgvTxtColOpenVoteOpenNumber.ReadOnly                                              = true ;
            dgvTxtColOpenVoteOpenNumber.Resizable                                             = DataGridViewTriState.False ;
            dgvTxtColOpenVoteOpenNumber.SortMode                                              = DataGridViewColumnSortMode.NotSortable ;
            dgvTxtColOpenVoteOpenNumber.DefaultCellStyle.Alignment                            = DataGridViewContentAlignment.MiddleCenter ;
            dgvTxtColOpenVoteOpenNumber.Width                                                 = 91 ;

            dgvTxtColOpenVotePositiveNumber.FillWeight                                        = 99.49239F ;
            dgvTxtColOpenVotePositiveNumber.HeaderText                                        = "正投号码" ;
            // Name strings again differ from the variables: the reverse column further down is
            // named dgvTxtOpenVoteCounterBetNumber.
            dgvTxtColOpenVotePositiveNumber.Name                                              = "dgvTxtOpenVotePositiveBetNumber" ;
            dgvTxtColOpenVotePositiveNumber.Resizable                                         = DataGridViewTriState.False ;
            dgvTxtColOpenVotePositiveNumber.SortMode                                          = DataGridViewColumnSortMode.NotSortable ;
            dgvTxtColOpenVotePositiveNumber.Width                                             = 91 ;

            dgvTxtColOpenVoteReverseNumber.FillWeight                                         = 99.49239F ;
            dgvTxtColOpenVoteReverseNumber.HeaderText                                         = "反投号码" ;
            dgvTxtColOpenVoteReverseNumber.Name                                               = "dgvTxtOpenVoteCounterBetNumber" ;
            dgvTxtColOpenVoteReverseNumber.Resizable                                          = DataGridViewTriState.False ;
            dgvTxtColOpenVoteReverseNumber.SortMode                                           = DataGridViewColumnSortMode.NotSortable ;
            dgvTxtColOpenVoteReverseNumber.Width                                              = 92 ;

            //-- 將FullCheckBox傳進來建立 --//
            CheckBox chkOpenVoteSelectAll = FiveOfElevenOpenVoteSelectAll() ;

            // Putting the box in the grid's own Controls makes it a child drawn over the header.
            // It keeps a fixed client position while the grid scrolls, which is why a Scroll
            // handler moves it. chkOpenVoteSelectAll_CheckedChanged also finds the box through
            // this collection.
            dgvOpenVoteBetNumberList.Controls.Add( chkOpenVoteSelectAll ) ;

            //-- 將全選框置於第一欄標題中央 --//
            DataGridViewHeaderCell cell = dgvOpenVoteBetNumberList.Columns[ 0 ].HeaderCell ;

            // Centres the box across the first header cell and offsets it down from the content
            // top. Example with ContentBounds.Left 0, a cell width of 20, Top 0 and Bottom 10: X =
            // 0 + (20 - 0) / 2 - 5 = 5 and Y = 0 + (10 - 0 + 15) / 2 = 12 in integer arithmetic.
            // An X of 5 is also the Left that the Scroll handler restores.
            chkOpenVoteSelectAll.Location = new Point( cell.ContentBounds.Left + ( cell.Size.Width - cell.ContentBounds.Left ) / 2 - 5 ,
                                                       cell.ContentBounds.Top + ( cell.ContentBounds.Bottom - cell.ContentBounds.Top + chkOpenVoteSelectAll.Size.Height ) / 2 ) ;

            // Wired to Click, so Checked already holds the new state when the handler copies it
            // into every row. The Scroll subscription that follows keeps the box aligned with the
            // header.
            chkOpenVoteSelectAll.Click += chkOpenVoteSelectAll_CheckedChanged ;

            //-- 給予bet區塊一個瀏覽trigger --//
            dgvOpenVoteBetNumberList.Scroll += dgvOpenVoteBetNumberList_Scroll ;

            // CellContentClick fires when the check glyph itself is clicked, before the cell's new
            // value is committed; the handler depends on that timing.
            dgvOpenVoteBetNumberList.CellContentClick += dgvOpenVoteBetNumberList_CellContentClick ;

            dgvOpenVoteBetNumberList.Visible = false ;

            // The grid is added hidden, after the code-rotation grid, into the same bet panel.
            p_pnlBetNumber.Controls.Add( dgvOpenVoteBetNumberList ) ;
        } // End FiveOfElevenOpenVoteBetNubmerList

        /// <summary>
        /// 開出反投選號框的CheckBox
        /// </summary>
        /// <returns>CheckBox FullOpenVoteCheckBox</returns>
        private CheckBox FiveOfElevenOpenVoteSelectAll()
        {
            // A bare 15x15 box with no text, padding or margin, so its area is just the glyph and
            // it fits inside the 20-pixel first column header.
            CheckBox chkOpenVoteSelectAll = new CheckBox() ;

            chkOpenVoteSelectAll.Size        = new Size( 15 , 15 ) ;
            // Transparent, so the header colour shows around the glyph.
            chkOpenVoteSelectAll.BackColor   = Color.Transparent ;
            chkOpenVoteSelectAll.FlatStyle   = FlatStyle.Standard ;
            chkOpenVoteSelectAll.Name        = "chkOpenVoteSelectAll" ;
            chkOpenVoteSelectAll.Text        = "" ;
            chkOpenVoteSelectAll.Padding     = new Padding( 0 ) ;
            chkOpenVoteSelectAll.Margin      = new Padding( 0 ) ;
            return chkOpenVoteSelectAll ;
        } // End FiveOfElevenOpenVoteSelectAll

        /// <summary>
        /// Creates every label of the play area. Labels parented to pnlProgramDetail sit outside
        /// the bet panel, and the rest go inside p_pnlBetNumber. Most start hidden and are shown
        /// later by name.
        /// </summary>
        private void FiveOfElevenLabel( Panel p_pnlBetNumber )
        {
            // Reused as a scratch reference: each Exec result is cast to Label only so that
            // Visible can be set on it.
            Label labCheckNumberinfo ;

            //-- 玩法名稱 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 12 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "BlueColor" ] , 0 , 2 , "labPlayName" , 74 , 21 , 0 , "随机出号" , m_oMainFormObject.pnlProgramDetail } ) ;

            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 320 , 29 , "labPlayHeader" , 72 , 20 , 17 , "玩法标题 :" , m_oMainFormObject.pnlProgramDetail } ) ;
            
             //-- 玩法類型 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 320 , 88 , "labPlayTypes" , 72 , 20 , 5 , "玩法类型 :" , m_oMainFormObject.pnlProgramDetail } ) ;

             //-- 玩法名稱 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 320 , 147 , "labPlayDenomination" , 72 , 20 , 6 , "玩法名称 :" , m_oMainFormObject.pnlProgramDetail } ) ;

            //-- 金額模式 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 320 , 206 , "labMoneyMode" , 72 , 20 , 7 , "金额模式 :" , m_oMainFormObject.pnlProgramDetail } ) ;

            //-- 投注倍數 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 320 , 265 , "labMultiple" , 72 , 20 , 0 , "投注倍数 :" , m_oMainFormObject.pnlProgramDetail } ) ;

            //--  範例  --//
            string strInputNumberExample = "(输入格式示例:5,11,26,101。\n 数字之间用','区隔，请输入正整数\n 并勿输入非数字符号。)" ;
            // The input example for free multiples, with embedded line breaks.
            // chkIsFreeMultiple_CheckedChanged shows it only while that box is checked.
            labCheckNumberinfo           = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                                       new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "RedColor" ] , 320 , 400 , "labFreeDoublePrompt" , 72 , 20 , 0 , strInputNumberExample , m_oMainFormObject.pnlProgramDetail } ) as Label ;

            // Starts hidden, like every label that chkIsFreeMultiple_CheckedChanged toggles.
            labCheckNumberinfo.Visible = false ;

            //-- 倍 --//
            labCheckNumberinfo         = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                                     new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 378 , 365 , "labTimeVoteSelect" , 72 , 20 , 0 , "倍 加" , m_oMainFormObject.pnlProgramDetail } ) as Label ;

            // labTimeVoteSelect, labTimesVoteInfo and labTimesVoteInfo2 start hidden. They become
            // visible together when chkIsFreeMultiple is unchecked.
            labCheckNumberinfo.Visible = false ;

            //-- 倍 --//
            labCheckNumberinfo         = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                                     new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "RedColor" ] , 320 , 400 , "labTimesVoteInfo" , 72 , 20 , 0 , "上限为" , m_oMainFormObject.pnlProgramDetail } ) as Label ;

            // labTimesVoteInfo and labFreeDoublePrompt are never shown at the same time, because
            // the free-multiple handler toggles them in opposite directions.
            labCheckNumberinfo.Visible = false ;

            //-- 倍 --//
            labCheckNumberinfo         = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                                     new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "RedColor" ] , 450 , 400 , "labTimesVoteInfo2" , 72 , 20 , 0 , "倍" , m_oMainFormObject.pnlProgramDetail } ) as Label ;

            // The second part of the limit caption; it is shown and hidden together with
            // labTimesVoteInfo.
            labCheckNumberinfo.Visible = false ;

            // The three position captions go on the bet panel, one for each row of eleven number
            // boxes built later.
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 3 , 28 , "labFirstNumber" , 72 , 20 , 4 , "第一位 :" , p_pnlBetNumber } ) ;

            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 3 , 85 , "labSecondNumber" , 72 , 20 , 4 , "第二位 :" , p_pnlBetNumber } ) ;

            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 3 , 142 , "labThirdNumber" , 72 , 20 , 4 , "第三位 :" , p_pnlBetNumber } ) ;

            // Visible is set on Exec's result directly, with no cast; this label and the next two
            // start hidden.
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 4 , 26 , "labInputNumber" , 72 , 20 , 1 , "输入号码 :" , m_oMainFormObject.pnlProgramDetail } ).Visible = false ;

            // The change-rule caption pairs with cboBetChangeNumberRule, which
            // FiveOfElevenComboBox rebuilds on every call.
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 4 , 310 , "labChangeNumberRule" , 72 , 20 , 17 , "换号规则 :" , m_oMainFormObject.pnlProgramDetail } ).Visible = false ;

            // The double-mode caption pairs with cboBetDoubleMode built in FiveOfElevenControl;
            // both sit on pnlProgramDetail.
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                        new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 4 , 340 , "labDoubleMode" , 72 , 20 , 19 , "翻倍方式 :" , m_oMainFormObject.pnlProgramDetail } ).Visible = false ;

            //-- 選號錯誤警告title --//
            labCheckNumberinfo = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                             new object[] { Convert.ToSingle( 9 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "RedColor" ] , -3 , 175 , "labCheckNumberinfo" , 107 , 17 , 15 , "" , p_pnlBetNumber } ) as Label ;

            // This label sits on the bet panel and starts with empty text and hidden.
            labCheckNumberinfo.Visible = false ;

            //-- 挂后翻倍提示 --//
            labCheckNumberinfo = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                             new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "BlueColor" ] , 390 , 318 , "labRandBetDoublePrompt" , 72 , 20 , 0 , "(挂后翻倍)" , m_oMainFormObject.pnlProgramDetail } ) as Label ;

            // The only label this method leaves visible at build time.
            labCheckNumberinfo.Visible = true ;

            //-- 定碼投注提示 --//
            labCheckNumberinfo = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                             new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "BlueColor" ] , 70 , 4 , "labCheckAndNoteInfo" , 72 , 20 , 0 , "(勾选号码数量如果与左列随机个数相同，即可为定码投注。)" , m_oMainFormObject.pnlProgramDetail } ) as Label ;

            // The fixed-code hint starts hidden on pnlProgramDetail.
            labCheckNumberinfo.Visible = false ;

            //-- 隨機個數提示 --//
            labCheckNumberinfo = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                             new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "RedColor" ] , 3 , 6 , "labRemindSelectNumber" , 72 , 20 , 2 , "(左边数字框可任选每一列的随机个数)" , p_pnlBetNumber } ) as Label ;

            // The random-count hint is placed on the bet panel, next to the nudRandNumber spinners
            // built later.
            labCheckNumberinfo.Visible = false ;
            
            //-- 選號區詳細Title --//
            labCheckNumberinfo = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                              new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "BlueColor" ] , 3 , 225 , "labNoteNumberCount" , 72 , 20 , 4 , "0 注" , p_pnlBetNumber } ) as Label ;

            // labNoteNumberCount starts with the text "0 注" and hidden.
            labCheckNumberinfo.Visible = false ;

             //-- 選號區詳細Title --//
            labCheckNumberinfo = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Label ,
                                                              new object[] { Convert.ToSingle( 10 ) , UserData.Instance.P_R_D_ST_ALLCOLOR[ "contextlab" ] , 3 , 245 , "labPreviewNumber" , 72 , 20 , 4 , "预览号码 :" , p_pnlBetNumber } ) as Label ;

            // The preview caption starts hidden, matching rtfPreviewNumber, which is also created
            // hidden.
            labCheckNumberinfo.Visible = false ;

        } // End FiveOfElevenLabel

         /// <summary>
         /// Rebuilds the combos that depend on the play class. Positions are offsets from
         /// labPlayName, so that label must already exist. The header list comes from app_menu
         /// titles, previous combos are disposed by name, and exactly one header handler is chosen
         /// from m_stIsSelectClass.
         /// </summary>
         private void FiveOfElevenComboBox()
        {
            //-- 帶入有建的播放名稱Label --//
            Label playName = m_oMainFormObject.Controls.Find( "labPlayName" , true ).FirstOrDefault() as Label ;

            //-- 玩法標題 --//
            ComboBox cboPlayHeader ;

            // Titles are collected in app_menu order and duplicates are kept, so the header combo
            // lists them exactly as the menu data has them.
            List<String> lstPlayHeader = new List<string>() ;

            for ( int I = 0 ; I < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count ; I++ )
            {
                lstPlayHeader.Add( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[ I ].title ) ;
            } // End for

             // Placeholders only: each switch below overwrites both arrays in every branch.
             string[] strPlayHeader = { " " } ;
             string[] strPlayTypes = { " " } ;

            // For "开某投某" only titles exactly equal to "定位胆" are kept, so the list is empty when no
            // menu title matches exactly. Every other class gets all titles.
            switch ( m_oMainFormObject.m_stIsSelectClass )
            {
                case "开某投某":
                    strPlayHeader = lstPlayHeader.Where( val => val == "定位胆" ).ToArray() ;
                    break ;

                default:
                    strPlayHeader = lstPlayHeader.ToArray();
                    break;
            }

            //-- 第一次加入重新建置，若已裝則刪掉重建 --//
            cboPlayHeader = m_oMainFormObject.Controls.Find( "cboPlayHeader" , true ).FirstOrDefault() as ComboBox ;

            // Find searches the whole form tree and returns the first match. The recreated combo
            // is a new object, so handlers attached to the old one do not carry over and handlers
            // cannot pile up across calls.
            if ( cboPlayHeader != null )
            {
                cboPlayHeader.Dispose() ;
                // Dispose has already taken the combo off its parent, so this Remove only confirms
                // that it is gone from pnlProgramDetail.
                m_oMainFormObject.pnlProgramDetail.Controls.Remove( cboPlayHeader ) ;
            } // End if

            //-- 玩法類型 --//
            cboPlayHeader = m_oMainFormObject.Controls.Find( "cboPlayTypes" , true ).FirstOrDefault() as ComboBox ;

            // The same variable is reused for each of the four lookups; only its ComboBox type
            // matters.
            if ( cboPlayHeader != null )
            {
                cboPlayHeader.Dispose() ;
                m_oMainFormObject.pnlProgramDetail.Controls.Remove( cboPlayHeader ) ;
            } // End if

            //-- 玩法名稱 --//
            cboPlayHeader = m_oMainFormObject.Controls.Find( "cboPlayDenomination" , true ).FirstOrDefault() as ComboBox ;

            if ( cboPlayHeader != null )
            {
                cboPlayHeader.Dispose() ;
                m_oMainFormObject.pnlProgramDetail.Controls.Remove( cboPlayHeader ) ;
            } // End if

            // cboBetChangeNumberRule is rebuilt as well because its item list depends on the play
            // class.
            cboPlayHeader = m_oMainFormObject.Controls.Find( "cboBetChangeNumberRule" , true ).FirstOrDefault() as ComboBox ;

            if ( cboPlayHeader != null )
            {
                cboPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeader);
            } // End if

            //-- 換號方式 control init --//
            switch ( m_oMainFormObject.m_stIsSelectClass )
            {
                // "开某投某" gets two change-rule entries and every other class gets four. The list is
                // chosen on each call, so changing the class and calling again replaces the items.
                case "开某投某":
                    strPlayTypes = new string[] { "一直正投" , "一直反投" };
                    break ;
                default:
                    strPlayTypes = new string[] { "每注换号" , "挂后换号" , "中后换号" , "从不换号" } ;
                    break ;
            }

            // Placed relative to labPlayName's Location, like every combo built here, so moving
            // that label moves them all.
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.ComboBox ,
                                         new object[] { Convert.ToSingle( 10 ) , playName.Location.X + 70 , playName.Location.Y + 303 , "cboBetChangeNumberRule" , 118 , 27 , 20 , ComboBoxStyle.DropDownList , 0 , m_oMainFormObject.pnlProgramDetail , strPlayTypes } ) ;

            //-- 建置玩法標題 --//
            cboPlayHeader = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.ComboBox ,
                                                        new object[] { Convert.ToSingle( 10 ) , playName.Location.X + 320 , playName.Location.Y + 50 , "cboPlayHeader" , 110 , 27 , 18 , ComboBoxStyle.DropDownList , - 1 , m_oMainFormObject.pnlProgramDetail , strPlayHeader } ) as ComboBox ;

            //-- 動態取得自定義事件並做設定 --//
            switch ( m_oMainFormObject.m_stIsSelectClass )
            {
                // One header handler is attached per rebuild. A class value outside these three
                // cases leaves the header combo with no handler, so picking a title then changes
                // nothing.
                case "定码轮换":
                    // The three handlers share the same steps (clear bindings, reset the play
                    // types, produce the play class) and differ in the factory namespace they use.
                    cboPlayHeader.SelectedIndexChanged += FiveOfElevenCodeTransformPlayHeaderChanged ;

                    break ;
                case "随机出号":
                    cboPlayHeader.SelectedIndexChanged += FiveOfElevenRandNumberPlayHeaderChanged ;

                    break ;
                // This case pairs with the header list filtered to "定位胆", which is the one title
                // FiveOfElevenOpenVotePlayHeaderChanged handles.
                case "开某投某":
                    cboPlayHeader.SelectedIndexChanged += FiveOfElevenOpenVotePlayHeaderChanged ;

                   break ;
            }

          
            //-- 玩法類型 --//
            //-- 此區動態刷新選中玩法標題判斷所使用的玩法類型種類 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.ComboBox ,
                                        new object[] { Convert.ToSingle( 10 ) , playName.Location.X + 320 , playName.Location.Y + 109 , "cboPlayTypes" , 110 , 27 , 8 , ComboBoxStyle.DropDownList , - 1 , m_oMainFormObject.pnlProgramDetail} ) ;
             //-- 玩法名稱 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.ComboBox ,
                                        new object[] { Convert.ToSingle( 10 ) , playName.Location.X + 320 , playName.Location.Y + 168 , "cboPlayDenomination" , 110 , 27 , 9 , ComboBoxStyle.DropDownList , - 1 , m_oMainFormObject.pnlProgramDetail } ) ;
            
        } // End FiveOfElevenComboBox

        /// <summary>
        /// 第一位置的checkBox
        /// </summary>
        /// <param name="p_pnlBetNumber">選號區 panel</param>
        private void FiveOfElevenFirstCheckBox( Panel p_pnlBetNumber )
        {
            //-- 選號區FullCheckBox --//
            CheckBox chkOpenVoteBarAllSelect = m_oDynamicControlExec.Exec((UInt16) eExec_DynamicControl.CheckBox ,
                                                                          new object[] { Convert.ToSingle( 10 ) , 60 , 27 , "chkFirstBarAllSelect" , 44 , 24 , 8 , "全" , p_pnlBetNumber } ) as CheckBox ;

            // Wired to Click, so only a user click on the select-all box sets or clears the whole
            // row.
            chkOpenVoteBarAllSelect.Click += chkFirstBarAllSelect_CheckedChanged ;

            // The select-all box and the eleven boxes below all start hidden; a play setup must
            // show them.
            chkOpenVoteBarAllSelect.Visible = false ;

            //-- 選號區01-11CheckBox --//
            var produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                              new object[] { Convert.ToSingle( 10 ) , 100 , 27 , "chkFirstBarRandNumber1" , 44 , 24 , 8 , "01" , p_pnlBetNumber } );

            // Each Exec call creates and parents one box. The returned reference is overwritten
            // and never read again, and the loop below finds the boxes by name instead.
            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 140 , 27 , "chkFirstBarRandNumber2" , 44 , 24 , 9 , "02" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 180 , 27 , "chkFirstBarRandNumber3" , 44 , 24 , 10 , "03" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 220 , 27 , "chkFirstBarRandNumber4" , 44 , 24 , 11 , "04" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 260 , 27 , "chkFirstBarRandNumber5" , 44 , 24 , 12 , "05" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 60 , 52 , "chkFirstBarRandNumber6" , 44 , 24 , 13 , "06" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 100 , 52 , "chkFirstBarRandNumber7" , 44 , 24 , 14 , "07" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 140 , 52 , "chkFirstBarRandNumber8" , 44 , 24 , 15 , "08" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 180 , 52 , "chkFirstBarRandNumber9" , 44 , 24 , 16 , "09" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 220 , 52 , "chkFirstBarRandNumber10" , 44 , 24 , 17 , "10" , p_pnlBetNumber } );

            produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                          new object[] { Convert.ToSingle( 10 ) , 260 , 52 , "chkFirstBarRandNumber11" , 44 , 24 , 18 , "11" , p_pnlBetNumber } );

            //-- BindEvent --//
            for ( int rn = 1 ; rn <= 11 ; rn++ )
            {
                //-- 01-11的全選反向監聽 --//
                CheckBox chkDareCode     = m_oMainFormObject.Controls.Find( "chkFirstBarRandNumber" + rn , true ).FirstOrDefault() as CheckBox ;
                // Wired to Click rather than CheckedChanged, so boxes changed in code by the
                // select-all handler do not call back into it. The loop needs the names above to
                // run from 1 to 11 with no gaps, because Find must return a box for each one.
                chkDareCode.Click += chkCancelFirstBarAllSelect_CheckedChanged ;

                // Hides each number box as it is wired, so the whole row starts hidden.
                chkDareCode.Visible = false ;
            } // End for
        } // End FiveOfElevenFirstCheckBox

        /// <summary>
        /// 第二位置的checkBox
        /// </summary>
        /// <param name="p_pnlBetNumber">選號區 panel</param>
        private void FiveOfElevenSecondCheckBox( Panel p_pnlBetNumber )
        {
            //-- 選號區FullCheckBox --//
            CheckBox chkUnitBarAllSelect = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                       new object[] { Convert.ToSingle( 10 ) , 60 , 83 , "chkSecondBarAllSelect" , 44 , 24 , 8 , "全" , p_pnlBetNumber } ) as CheckBox ;

            // The second row mirrors the first: its select-all box sets or clears
            // chkSecondBarRandNumber1..11.
            chkUnitBarAllSelect.Click += chkSecondBarAllSelect_CheckedChanged ;

            // Hidden at build time, together with its eleven number boxes.
            chkUnitBarAllSelect.Visible = false ;

            //-- 選號區01-11CheckBox --//
            var producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                     new object[] { Convert.ToSingle( 10 ) , 100 , 83 , "chkSecondBarRandNumber1" , 44 , 24 , 8 , "01" , p_pnlBetNumber } );

            // Name suffixes continue 2..11 in this block; the bind loop depends on them matching
            // its 1..11 range.
            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 140 , 83 , "chkSecondBarRandNumber2" , 44 , 24 , 9 , "02" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 180 , 83 , "chkSecondBarRandNumber3" , 44 , 24 , 10 , "03" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 220 , 83 , "chkSecondBarRandNumber4" , 44 , 24 , 11 , "04" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 260 , 83 , "chkSecondBarRandNumber5" , 44 , 24 , 12 , "05" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 60 , 108 , "chkSecondBarRandNumber6" , 44 , 24 , 13 , "06" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 100 , 108 , "chkSecondBarRandNumber7" , 44 , 24 , 14 , "07" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 140 , 108 , "chkSecondBarRandNumber8" , 44 , 24 , 15 , "08" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 180 , 108 , "chkSecondBarRandNumber9" , 44 , 24 , 16 , "09" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 220 , 108 , "chkSecondBarRandNumber10" , 44 , 24 , 17 , "10" , p_pnlBetNumber } );

            producedSecondCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 260 , 108 , "chkSecondBarRandNumber11" , 44 , 24 , 18 , "11" , p_pnlBetNumber } );

            //-- BindEvent --//
            for ( int rn = 1 ; rn <= 11 ; rn++ )
            {
                //-- 01-11的全選反向監聽 --//
                CheckBox chkDareCode = m_oMainFormObject.Controls.Find( "chkSecondBarRandNumber" + rn , true ).FirstOrDefault() as CheckBox ;

                // A user uncheck of any second-row number clears chkSecondBarAllSelect through
                // this handler.
                chkDareCode.Click += chkCancelSecondBarAllSelect_CheckedChanged ;

                // Starts hidden, like the first row.
                chkDareCode.Visible = false ;
            } // End for
        } // End FiveOfElevenSecondCheckBox

        /// <summary>
        /// Builds the third row the same way as the first two, with the names chkThirdBarAllSelect
        /// and chkThirdBarRandNumber1..11.
        /// </summary>
        private void FiveOfElevenThirdCheckBox(Panel p_pnlBetNumber)
        {
            //-- 選號區FullCheckBox --//
            CheckBox chkThirdBarAllSelect = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                            new object[] { Convert.ToSingle(10), 60, 139, "chkThirdBarAllSelect", 44, 24, 8, "全", p_pnlBetNumber }) as CheckBox;

            // Click-driven, so setting Checked in code elsewhere does not run the fill loop.
            chkThirdBarAllSelect.Click += chkThirdBarAllSelect_CheckedChanged;

            // Hidden at build time.
            chkThirdBarAllSelect.Visible = false;

            //-- 選號區01-11CheckBox --//
            var producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                         new object[] { Convert.ToSingle(10), 100, 139, "chkThirdBarRandNumber1", 44, 24, 8, "01", p_pnlBetNumber });

            // The suffixes must stay contiguous from 1 to 11 for the bind loop and the select-all
            // handler to find every box.
            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 140, 139, "chkThirdBarRandNumber2", 44, 24, 9, "02", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 180, 139, "chkThirdBarRandNumber3", 44, 24, 10, "03", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 220, 139, "chkThirdBarRandNumber4", 44, 24, 11, "04", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 260, 139, "chkThirdBarRandNumber5", 44, 24, 12, "05", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                 new object[] { Convert.ToSingle(10), 60, 164, "chkThirdBarRandNumber6", 44, 24, 13, "06", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 100, 164, "chkThirdBarRandNumber7", 44, 24, 14, "07", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 140, 164, "chkThirdBarRandNumber8", 44, 24, 15, "08", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 180, 164, "chkThirdBarRandNumber9", 44, 24, 16, "09", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 220, 164, "chkThirdBarRandNumber10", 44, 24, 17, "10", p_pnlBetNumber });

            producedThirdCheckBox = m_oDynamicControlExec.Exec((UInt16)eExec_DynamicControl.CheckBox,
                                                                  new object[] { Convert.ToSingle(10), 260, 164, "chkThirdBarRandNumber11", 44, 24, 18, "11", p_pnlBetNumber });

            //-- BindEvent --//
            for (int rn = 1; rn <= 11; rn++)
            {
                //-- 01-11的全選反向監聽 --//
                CheckBox chkDareCode = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + rn, true).FirstOrDefault() as CheckBox;

                // FiveOfElevenClearBindEvent detaches the dare-code handler from the first and
                // second rows only, so this third row is not covered there.
                chkDareCode.Click += chkCancelThirdBarAllSelect_CheckedChanged;

                // Starts hidden.
                chkDareCode.Visible = false;
            } // End for
        } // End FiveOfElevenThirdCheckBox

        /// <summary>
        /// Builds the six parity boxes, with suffixes 0 to 5, plus their select-all box, all on the
        /// bet panel.
        /// </summary>
        private void FiveOfElevenSingleAndDoubleCheckBox ( Panel p_pnlBetNumber )
        {
            //-- 選號區FullCheckBox --//
            CheckBox chkFirstBarAllSelect    = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                           new object[] { Convert.ToSingle( 10 ) , 60 , 27 , "chkSingleAndDoubleBarAllSelect" , 44 , 24 , 8 , "全" , p_pnlBetNumber } ) as CheckBox ;

            // Its handler loops over suffixes 0..5, the same range as the bind loop below.
            chkFirstBarAllSelect.Click      += chkSingleAndDoubleBarAllSelect_CheckedChanged ;
            // Hidden at build time, together with the six boxes.
            chkFirstBarAllSelect.Visible     = false ;

            //-- 選號區單雙CheckBox --// 
            var produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                              new object[] { Convert.ToSingle( 10 ) , 100 , 27 , "chkSingleAndDouble0" , 44 , 24 , 8 , "5单0双" , p_pnlBetNumber } ) ;
            // The suffix counts upward while the texts count the singles down from 5 to 0, so
            // suffix n is the box showing 5-n singles.
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) ,  170 , 27 , "chkSingleAndDouble1" , 44 , 24 , 8 , "4单1双" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) ,  240 , 27 , "chkSingleAndDouble2" , 44 , 24 , 8 , "3单2双" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 100 , 50 , "chkSingleAndDouble3" , 44 , 24 , 8 , "2单3双" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) ,  170 , 50 , "chkSingleAndDouble4" , 44 , 24 , 8 , "1单4双" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) ,  240 , 50 , "chkSingleAndDouble5" , 44 , 24 , 8 , "0单5双" , p_pnlBetNumber } ) ;
            
            //-- BindEvent --//
            for ( int rn = 0 ; rn < 6 ; rn++ )
            {
                //-- 單雙的全選反向監聽 --//
                CheckBox chkDareCode = m_oMainFormObject.Controls.Find( "chkSingleAndDouble" + rn , true ).FirstOrDefault() as CheckBox ;
                // A user uncheck of any parity box clears the parity select-all box.
                chkDareCode.Click += chkCancelSingleAndDoubleBarAllSelect_CheckedChanged;

                // Starts hidden.
                chkDareCode.Visible = false ;
            } // End for
        } // End FiveOfElevenSingleAndDoubleCheckBox

        /// <summary>
        /// Builds seven median boxes, with suffixes 1 to 7 showing 03 to 09, plus their select-all
        /// box.
        /// </summary>
        private void FiveOfElevenGuessMedianCheckBox ( Panel p_pnlBetNumber )
        {
            //-- 選號區FullCheckBox --//
            CheckBox chkFirstBarAllSelect    = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                           new object[] { Convert.ToSingle( 10 ) , 60 , 27 , "chkGuessMedianBarAllSelect" , 44 , 24 , 8 , "全" , p_pnlBetNumber } ) as CheckBox ;

            // Its handler loops over suffixes 1..7, matching the bind loop below.
            chkFirstBarAllSelect.Click      += chkGuessMedianBarAllSelect_CheckedChanged ;
            // Hidden at build time.
            chkFirstBarAllSelect.Visible     = false ;

            //-- 選號區猜中位CheckBox --// 
            var produceCheckBox = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                              new object[] { Convert.ToSingle( 10 ) , 110 , 27 , "chkGuessMedian1" , 44 , 24 , 8 , "03" , p_pnlBetNumber } ) ;
            // Suffix n shows the number n + 2, for example chkGuessMedian2 shows 04; code that
            // maps a box to its number must add 2.
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                   new object[] { Convert.ToSingle( 10 ) , 160 , 27 , "chkGuessMedian2" , 44 , 24 , 8 , "04" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) ,  210 , 27 , "chkGuessMedian3" , 44 , 24 , 8 , "05" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) ,  60 , 50 , "chkGuessMedian4" , 44 , 24 , 8 , "06" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) ,  110 , 50 , "chkGuessMedian5" , 44 , 24 , 8 , "07" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) , 160 , 50 , "chkGuessMedian6" , 44 , 24 , 8 , "08" , p_pnlBetNumber } ) ;
            produceCheckBox       = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.CheckBox ,
                                                                 new object[] { Convert.ToSingle( 10 ) ,  210 , 50 , "chkGuessMedian7" , 44 , 24 , 8 , "09" , p_pnlBetNumber } ) ;
          

            //-- BindEvent --//
            for ( int rn = 1 ; rn <= 7 ; rn++ )
            {
                //-- 猜中位的全選反向監聽 --//
                CheckBox chkDareCode = m_oMainFormObject.Controls.Find( "chkGuessMedian" + rn , true ).FirstOrDefault() as CheckBox ;
                // A user uncheck of any median box clears the median select-all box.
                chkDareCode.Click += chkCancelGuessMedianBarAllSelect_CheckedChanged ;

                // Starts hidden.
                chkDareCode.Visible = false ;
            } // End for
        } // End FiveOfElevenGuessMedianCheckBox


        /// <summary>
        /// 倍數及隨機個數UpDown
        /// </summary>
        /// <param name="p_pnlBetNumber">選號區 panel</param>
        private void FiveOfElevenNumericUpDown( Panel p_pnlBetNumber )
        {
            // new decimal(new int[] { n, 0, 0, 0 }) builds the decimal n: low 32 bits n, middle
            // and high bits 0, and flags 0 (positive, scale 0). The arrays in this method
            // therefore stand for P_R_I_MAX_DOUBLE_BET, 1000, 1000000, 11, 1 and 0.
            NumericUpDown nudMultiple = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.NumericUpDown ,
                                                                    new object[] { 320 , 287 , new decimal( new int[] { UserData.Instance.P_R_I_MAX_DOUBLE_BET , 0 , 0 , 0 } ) , new decimal( new int[] { 1 , 0 , 0 , 0 } ) , "nudMultiple" , 110 , 25 , 13 , m_oMainFormObject.pnlProgramDetail } ) as NumericUpDown ;

            // The two ValueChanged handlers below keep nudLimitMaxMultiple at or above
            // nudMultiple, whichever of the two changes.
            nudMultiple.ValueChanged += nudMultiple_ValueChanged ;

            // nudTimeVote and nudTimeVoteAdditional stay hidden until
            // chkIsFreeMultiple_CheckedChanged shows them on an uncheck.
            NumericUpDown nudTimeVote = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.NumericUpDown ,
                                                                     new object[] { 320 , 362 , new decimal( new int[] { 1000 , 0 , 0 , 0 } ) , new decimal( new int[] { 1 , 0 , 0 , 0 } ) , "nudTimeVote" , 55 , 25 , 1 , m_oMainFormObject.pnlProgramDetail } ) as NumericUpDown ;

            // Hidden until the free-multiple box is unchecked.
            nudTimeVote.Visible = false ;

            NumericUpDown nudTimeVoteAdditional = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.NumericUpDown ,
                                                                   new object[] { 415 , 362 , new decimal( new int[] { 1000 , 0 , 0 , 0 } ) , new decimal( new int[] { 0 , 0 , 0 , 0 } ) , "nudTimeVoteAdditional" , 55 , 25 , 1 , m_oMainFormObject.pnlProgramDetail } ) as NumericUpDown ;

            // Hidden, like nudTimeVote.
            nudTimeVoteAdditional.Visible = false ;

            NumericUpDown nudLimitMaxMultiple = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.NumericUpDown ,
                                                                   new object[] { 368 , 395 , new decimal( new int[] { 1000000 , 0 , 0 , 0 } ) , new decimal( new int[] { 1 , 0 , 0 , 0 } ) , "nudLimitMaxMultiple" , 80 , 25 , 1 , m_oMainFormObject.pnlProgramDetail } ) as NumericUpDown ;
            // Assigned before the ValueChanged handler is attached, so this starting value skips
            // nudLimitMaxMultiple_ValueChanged. NumericUpDown.Value throws
            // ArgumentOutOfRangeException outside Minimum..Maximum, so the range given to Exec
            // must include P_R_I_MAX_DOUBLE_BET.
            nudLimitMaxMultiple.Value                     = (decimal)UserData.Instance.P_R_I_MAX_DOUBLE_BET;
            // From here on, every change to the limit is checked against nudMultiple.
            nudLimitMaxMultiple.ValueChanged += nudLimitMaxMultiple_ValueChanged;

            // Hidden until the free-multiple box is unchecked.
            nudLimitMaxMultiple.Visible = false;

            //-- 選號區1數字UpDown --//
            NumericUpDown producedRandNumber = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.NumericUpDown ,
                                                                           new object[] { 3 , 50 , new decimal( new int[] { 11 , 0 , 0 , 0 } ) , new decimal( new int[] { 0 , 0 , 0 , 0 } ) , "nudRandNumber1" , 55 , 25 , 1 , p_pnlBetNumber } ) ;

            //-- 選號區2數字UpDown --//
            producedRandNumber = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.NumericUpDown ,
                                                             new object[] { 3 , 108 , new decimal( new int[] { 11 , 0 , 0 , 0 } ) , new decimal( new int[] { 0 , 0 , 0 , 0 } ) , "nudRandNumber2" , 55 , 25 , 1 , p_pnlBetNumber } ) ;

            //-- 選號區3數字UpDown --//
            producedRandNumber = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.NumericUpDown ,
                                                             new object[] { 3 , 166 , new decimal( new int[] { 11 , 0 , 0 , 0 } ) , new decimal( new int[] { 0 , 0 , 0 , 0 } ) , "nudRandNumber3" , 55 , 25 , 1 , p_pnlBetNumber } ) ;

            //-- BindEvent --//
            for ( int rn = 1 ; rn <= 3 ; rn++ )
            {
                // Each of the three spinners is fetched by name and hidden.
                // FiveOfElevenClearBindEvent later detaches a ValueChanged handler from
                // nudRandNumber1 only.
                NumericUpDown nudSixHcDareCode = m_oMainFormObject.Controls.Find( "nudRandNumber" + rn , true ).FirstOrDefault() as NumericUpDown ;

                // All three random-count spinners start hidden.
                nudSixHcDareCode.Visible = false ;
            } // End for
        } // End FiveOfElevenNumericUpDown

         /// <summary>
         /// Keeps nudLimitMaxMultiple at or above nudMultiple. Example: raising the multiple from 5
         /// to 12 while the limit is 10 lifts the limit to 12. Lowering the multiple leaves the
         /// limit unchanged.
         /// </summary>
         private void nudMultiple_ValueChanged(object sender, EventArgs e)
         {
             NumericUpDown nudMultiple = sender as NumericUpDown;
             // Found by name each time, so it relies on FiveOfElevenNumericUpDown having created
             // nudLimitMaxMultiple.
             NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

             if (nudLimitMaxMultiple.Value < nudMultiple.Value)
             {
                 // Setting Value raises nudLimitMaxMultiple's own ValueChanged. Its check then
                 // sees equal values and stops, so there is no loop.
                 nudLimitMaxMultiple.Value = nudMultiple.Value;
             }
         } // End nudMultiple_ValueChanged

         /// <summary>
         /// Refuses a limit below the current multiple by snapping it back. Example: with the
         /// multiple at 12, lowering the limit to 8 sets it back to 12. The nested ValueChanged
         /// then tests 12 &lt; 12, which is false, and ends.
         /// </summary>
         private void nudLimitMaxMultiple_ValueChanged ( object sender , EventArgs e )
         {
             NumericUpDown nudLimitMaxMultiple  = sender as NumericUpDown ;
             // The sender is the limit spinner itself; the multiple is fetched by name on each
             // change.
             NumericUpDown nudMultiple          = m_oMainFormObject.Controls.Find("nudMultiple" , true ).FirstOrDefault() as NumericUpDown ;

             if ( nudLimitMaxMultiple.Value < nudMultiple.Value )
             {
                // Assigning Value inside its own ValueChanged is what re-raises the event once, as
                // traced above.
                nudLimitMaxMultiple.Value   =  nudMultiple.Value ;
             }
         } // End nudLimitMaxMultiple_ValueChanged
        
        /// <summary>
        /// 選號區的刷新及號碼列表按鈕
        /// </summary>
        /// <param name="p_pnlBetNumber">選號區 panel</param>
        private void FiveOfElevenButton( Panel p_pnlBetNumber )
        {
            //-- 重新產生選號區 --//
            Button btnRefreshTimeLine = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Button ,
                                                                    new object[] { Convert.ToSingle( 10 ) , 213 , 240 , "btnRefreshRandNumber" , 75 , 27 , 3 , "刷新" , p_pnlBetNumber } ) as Button ;

            // All five buttons start hidden and share the btn/btnlab colours, a hand cursor and
            // the main form's DropButtonShadow paint handler.
            btnRefreshTimeLine.Visible   = false ;
            btnRefreshTimeLine.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"] ;
            btnRefreshTimeLine.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"] ;
            btnRefreshTimeLine.Cursor    = Cursors.Hand ;
            // Subscribes MainForm.DropButtonShadow to Paint, so the shadow is drawn by MainForm
            // code on every repaint.
            btnRefreshTimeLine.Paint    += m_oMainFormObject.DropButtonShadow ;


            //-- 新增本期購買 --//
            Button btnAddCodeRotationNumber = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Button ,
                                                                          new object[] { Convert.ToSingle( 9 ) , 10 , 360 , "btnAddCodeRotationNumber" , 60 , 25 , 1 , "添加" , p_pnlBetNumber } ) as Button ;

            // The add button gets no Click handler in this method.
            btnAddCodeRotationNumber.Visible   = false ;
            btnAddCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"] ;
            btnAddCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"] ;
            btnAddCodeRotationNumber.Cursor    = Cursors.Hand ;
            btnAddCodeRotationNumber.Paint    += m_oMainFormObject.DropButtonShadow;

            //-- 編輯本期購買 --//
            Button btnEditCodeRotationNumber = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Button ,
                                                                           new object[] { Convert.ToSingle( 9 ) , 75 , 360 , "btnEditCodeRotationNumber" , 60 , 25 , 2 , "修改" , p_pnlBetNumber } ) as Button ;

            // The edit button also gets no Click handler in this method.
            btnEditCodeRotationNumber.Visible   = false ;
            btnEditCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"] ;
            btnEditCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"] ;
            btnEditCodeRotationNumber.Cursor    = Cursors.Hand ;
            btnEditCodeRotationNumber.Paint    += m_oMainFormObject.DropButtonShadow ;

            //-- 刪除本期購買 --//
            Button btnDeleteCodeRotationNumber = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Button ,
                                                                             new object[] { Convert.ToSingle( 9 ) , 140 , 360 , "btnDeleteCodeRotationNumber" , 60 , 25 , 3 , "删除" , p_pnlBetNumber } ) as Button ;

            // Delete and clear are the only buttons given Click handlers here, both on MainForm.
            btnDeleteCodeRotationNumber.Click   += m_oMainFormObject.btnDeleteCodeRotationNumber_Click ;
            btnDeleteCodeRotationNumber.Visible  = false ;
            btnDeleteCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"] ;
            btnDeleteCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"] ;
            btnDeleteCodeRotationNumber.Cursor    = Cursors.Hand ;
            btnDeleteCodeRotationNumber.Paint    += m_oMainFormObject.DropButtonShadow ;

            //-- 清空本期購買 --//
            Button btnClearCodeRotationNumber = m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.Button ,
                                                                            new object[] { Convert.ToSingle( 9 ) , 205 , 360 , "btnClearCodeRotationNumber" , 60 , 25 , 4 , "清空" , p_pnlBetNumber } ) as Button ;

            // Clear is wired to MainForm the same way as delete.
            btnClearCodeRotationNumber.Click    += m_oMainFormObject.btnClearCodeRotationNumber_Click ;
            btnClearCodeRotationNumber.Visible  = false ;
            btnClearCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"] ;
            btnClearCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"] ;
            btnClearCodeRotationNumber.Cursor    = Cursors.Hand ;
            btnClearCodeRotationNumber.Paint    += m_oMainFormObject.DropButtonShadow;
        } // End FiveOfElevenButton

        /// <summary>
        /// Shifts the select-all box left by 15 pixels once the scroll value passes 6, and restores
        /// it at 5 or below. Example: NewValue 7 sets Left to -10, NewValue 3 sets Left to 5, and
        /// NewValue 6 matches neither branch, so Left stays as it was. The scroll orientation in
        /// ScrollEventArgs is not read, so a value from either scroll bar drives the move.
        /// </summary>
        private void dgvOpenVoteBetNumberList_Scroll( object sender , ScrollEventArgs e )
        {
            //-- 依捲動位置調整全選框位置 --//
            CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find( "chkOpenVoteSelectAll" , true ).FirstOrDefault() as CheckBox ;

            if ( e.NewValue > 6 )
            {
                // -10 is 15 pixels left of the resting position of 5.
                chkOpenVoteSelectAll.Left = - 10 ;
            } // End if
            else if ( ! ( e.NewValue > 5 ) )
            {
                // Matches the X of 5 from the centring maths in FiveOfElevenOpenVoteBetNubmerList
                // when the first column is 20 pixels wide.
                chkOpenVoteSelectAll.Left = 5 ;
            } // End else if
        } // End dgvOpenVoteBetNumberList_Scroll

        /// <summary>
        /// Copies the select-all box's state into column 0 of every row.
        /// </summary>
        private void chkOpenVoteSelectAll_CheckedChanged ( object sender , EventArgs e )
        {
            //--  設定檢查框選中遮罩和遮罩列表換號通通選中   --//
            CheckBox chkOpenVoteSelectAll              = m_oMainFormObject.Controls.Find( "chkOpenVoteSelectAll" , true ).FirstOrDefault() as CheckBox ;
            DataGridView dgvOpenVoteBetNumberList      = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList" , true ).FirstOrDefault() as DataGridView ;

            // RefreshEdit drops any pending edit in the current cell, so that editor cannot
            // overwrite the value written in the loop. The second call after the loop shows the
            // new value in that cell.
            dgvOpenVoteBetNumberList.RefreshEdit() ;

            //-- 依全選框設定每列第一欄 --//
            foreach ( DataGridViewRow row in dgvOpenVoteBetNumberList.Rows ) 
            {
                // Checked is read through the grid's own Controls, where the box was added. The
                // [0] index requires that lookup to find it. Every row gets a bool, the type the
                // cast in CellContentClick expects.
                row.Cells[ 0 ].Value = ( (CheckBox) dgvOpenVoteBetNumberList.Controls.Find( "chkOpenVoteSelectAll" , true )[ 0 ] ).Checked ;
            } // End foreach

            dgvOpenVoteBetNumberList.RefreshEdit() ;
        } // End chkOpenVoteSelectAll_CheckedChanged

        /// <summary>
        /// Unchecking any row also clears the select-all box. Checking rows never sets select-all,
        /// even when every row ends up checked.
        /// </summary>
        private void dgvOpenVoteBetNumberList_CellContentClick( object sender , DataGridViewCellEventArgs e )
        {
            //-- 捉出所有需要的遮罩 --//
            DataGridView dgvOpenVoteBetNumberList = sender as DataGridView ;
            // The select-all box is looked up on each click rather than stored.
            CheckBox chkOpenVoteSelectAll         = m_oMainFormObject.Controls.Find( "chkOpenVoteSelectAll" , true ).FirstOrDefault() as CheckBox ;

            //-- 略過標題列 --//
            if ( ! e.RowIndex.Equals( -1 ) )
            {
                // Reads the grid's CurrentCell instead of e.ColumnIndex. A click on a column-0
                // glyph makes that cell current before this event fires.
                if ( dgvOpenVoteBetNumberList.CurrentCell.ColumnIndex == 0 )
                {
                    // Puts the check-box cell into edit mode, so the EndEdit call below commits
                    // the toggle made by this click.
                    dgvOpenVoteBetNumberList.BeginEdit( true ) ;

                    // At this point Value still holds the state from before the click, so true
                    // means the user is unchecking. The cast requires column 0 to hold a bool.
                    if ( (bool) dgvOpenVoteBetNumberList.CurrentCell.Value ) //-- 取消勾選時一併取消全選 --//
                    {
                        // Setting Checked in code raises no Click, so
                        // chkOpenVoteSelectAll_CheckedChanged does not run and the other rows keep
                        // their checks.
                        chkOpenVoteSelectAll.Checked = false ;
                    } // End if

                    // Commits the new check state into the cell's Value.
                    dgvOpenVoteBetNumberList.EndEdit() ;
                } // End if
            } // End if

        } // End dgvOpenVoteBetNumberList_CellContentClick

        /// <summary>
        /// Sets all eleven first-row number boxes to the select-all box's state. Because it runs on
        /// Click, Checked already shows the new state.
        /// </summary>
        protected internal void chkFirstBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkFirstBarAllSelect            = m_oMainFormObject.Controls.Find( "chkFirstBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full
            
            CheckBox chkBaryBetCheckBox ;

            // Both branches walk suffixes 1..11. Each assignment can raise that box's
            // CheckedChanged, for any handler attached to it, but never Click, so
            // chkCancelFirstBarAllSelect_CheckedChanged stays silent.
            if ( chkFirstBarAllSelect.Checked == true )
            {
                for ( int rn = 1 ; rn <= 11 ; rn++ )
                {
                    chkBaryBetCheckBox                 = m_oMainFormObject.Controls.Find( "chkFirstBarRandNumber" + rn , true ).FirstOrDefault() as CheckBox ;

                    // Setting Checked to true on a box that is already checked raises no
                    // CheckedChanged, so only boxes whose state changes notify.
                    chkBaryBetCheckBox.Checked         = true ;
                } // End for
            } // End if
            else
            {
                for ( int rn = 1 ; rn <= 11 ; rn++ )
                {
                    chkBaryBetCheckBox                 = m_oMainFormObject.Controls.Find( "chkFirstBarRandNumber" + rn , true ).FirstOrDefault() as CheckBox ;

                    // Clearing works the same way: only boxes that were checked raise
                    // CheckedChanged.
                    chkBaryBetCheckBox.Checked         = false ;
                } // End for
            } // End else
        } // End chkFirstBarAllSelect_CheckedChanged

        /// <summary>
        /// Runs on a user click of a first-row number box. An uncheck clears select-all, while a
        /// check leaves it unchanged even when all eleven are now checked.
        /// </summary>
        protected internal void chkCancelFirstBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkFirstBarAllSelect            = m_oMainFormObject.Controls.Find( "chkFirstBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full

            // The sender is the clicked number box, and its Checked already holds the new state.
            CheckBox chkBaryBetCheckBox              = sender as CheckBox ;

            if ( ! chkBaryBetCheckBox.Checked )
            {
                // Clearing select-all in code raises no Click, so the other boxes keep their
                // checks.
                chkFirstBarAllSelect.Checked = false ;
            } // End if
        } // End chkCancelFirstBarAllSelect_CheckedChanged

        /// <summary>
        /// Second-row version of the select-all fill, over chkSecondBarRandNumber1..11.
        /// </summary>
        protected internal void chkSecondBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkSecondBarAllSelect           = m_oMainFormObject.Controls.Find( "chkSecondBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full

            CheckBox chkBaryBetCheckBox ;

            // Both branches look up the eleven boxes by name on every click.
            if ( chkSecondBarAllSelect.Checked == true )
            {
                 for (int rn = 1; rn <= 11; rn++)
                 {
                     chkBaryBetCheckBox                 = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + rn, true).FirstOrDefault() as CheckBox;

                     chkBaryBetCheckBox.Checked         = true ;
                 } // End for
            } // End if
            else
            {
                 for (int rn = 1; rn <= 11; rn++)
                 {
                     chkBaryBetCheckBox                 = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + rn, true).FirstOrDefault() as CheckBox;

                     chkBaryBetCheckBox.Checked         = false;
                 } // End for
            } // End else
        } // End chkSecondBarAllSelect_CheckedChanged

        /// <summary>
        /// Clears chkSecondBarAllSelect when the user unchecks any second-row number box.
        /// </summary>
        protected internal void chkCancelSecondBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkSecondBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox; // Full

            CheckBox chkBaryBetCheckBox = sender as CheckBox ;

            // Checking a box never sets the select-all box back on.
            if ( ! chkBaryBetCheckBox.Checked )
            {
                chkSecondBarAllSelect.Checked = false ;
            } // End if
        } // End chkCancelSecondBarAllSelect_CheckedChanged

        /// <summary>
        /// Third-row version of the select-all fill, over chkThirdBarRandNumber1..11.
        /// </summary>
        protected internal void chkThirdBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkThirdBarAllSelect            = m_oMainFormObject.Controls.Find( "chkThirdBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full

            CheckBox chkBaryBetCheckBox ;

            // As in the other rows, Checked assignments here do not raise the Click-wired cancel
            // handler.
            if ( chkThirdBarAllSelect.Checked == true )
            {
                for ( int rn = 1 ; rn <= 11 ; rn++ )
                {
                    chkBaryBetCheckBox                 = m_oMainFormObject.Controls.Find( "chkThirdBarRandNumber" + rn , true ).FirstOrDefault() as CheckBox ;

                    chkBaryBetCheckBox.Checked         = true ;
                } // End for
            } // End if
            else
            {
                for ( int rn = 1 ; rn <= 11 ; rn++ )
                {
                    chkBaryBetCheckBox                 = m_oMainFormObject.Controls.Find( "chkThirdBarRandNumber" + rn , true ).FirstOrDefault() as CheckBox ;

                    chkBaryBetCheckBox.Checked         = false ;
                } // End for
            } // End else
        } // End chkThirdBarAllSelect_CheckedChanged

        /// <summary>
        /// Clears chkThirdBarAllSelect when the user unchecks any third-row number box.
        /// </summary>
        protected internal void chkCancelThirdBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkThirdBarAllSelect            = m_oMainFormObject.Controls.Find( "chkThirdBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full

            CheckBox chkBaryBetCheckBox              = sender as CheckBox ;

            // Only an uncheck acts; a check is ignored.
            if ( ! chkBaryBetCheckBox.Checked )
            {
                chkThirdBarAllSelect.Checked         = false ;
            } // End if
        } // End chkCancelThirdBarAllSelect_CheckedChanged

        /// <summary>
        /// Sets the six parity boxes to the state of their select-all box.
        /// </summary>
        protected internal void chkSingleAndDoubleBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox SingleAndDoubleBarAllSelect     = m_oMainFormObject.Controls.Find( "chkSingleAndDoubleBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full
            
            CheckBox chkBaryBetCheckBox ;
            
            if ( SingleAndDoubleBarAllSelect.Checked == true )
            {
                // The loop runs over suffixes 0..5, unlike the 1-based number rows; changing the
                // box names in FiveOfElevenSingleAndDoubleCheckBox means changing this range too.
                for ( int rn = 0 ; rn < 6 ; rn++ )
                {
                    chkBaryBetCheckBox                      = m_oMainFormObject.Controls.Find( "chkSingleAndDouble" + rn , true ).FirstOrDefault() as CheckBox ;

                    chkBaryBetCheckBox.Checked              = true ;
                } // End for
            } // End if
            else
            {
                for ( int rn = 0 ; rn < 6 ; rn++ )
                {
                    chkBaryBetCheckBox                      = m_oMainFormObject.Controls.Find( "chkSingleAndDouble" + rn , true ).FirstOrDefault() as CheckBox ;

                    chkBaryBetCheckBox.Checked              = false ;
                } // End for
            } // End else
        } // End chkSingleAndDoubleBarAllSelect_CheckedChanged

        /// <summary>
        /// Clears the parity select-all box when the user unchecks any parity box.
        /// </summary>
        protected internal void chkCancelSingleAndDoubleBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkSingleAndDoubleBarAllSelect  = m_oMainFormObject.Controls.Find( "chkSingleAndDoubleBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full
            
            CheckBox chkBaryBetCheckBox              = sender as CheckBox ;

            // Only an uncheck acts, as in the number rows.
            if ( ! chkBaryBetCheckBox.Checked )
            {
                chkSingleAndDoubleBarAllSelect.Checked = false ;
            } // End if
        } // End chkCancelSingleAndDoubleBarAllSelect_CheckedChanged

        /// <summary>
        /// Sets the seven median boxes to the state of their select-all box.
        /// </summary>
        protected internal void chkGuessMedianBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkGuessMedianBarAllSelect      = m_oMainFormObject.Controls.Find( "chkGuessMedianBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full
            
            CheckBox chkBaryBetCheckBox ;
            
            if ( chkGuessMedianBarAllSelect.Checked == true )
            {
                // The loop runs over suffixes 1..7, matching chkGuessMedian1..7, not the displayed
                // numbers 03..09.
                for ( int rn = 1 ; rn <= 7 ; rn++ )
                {
                    chkBaryBetCheckBox                 = m_oMainFormObject.Controls.Find( "chkGuessMedian" + rn , true ).FirstOrDefault() as CheckBox ;

                    chkBaryBetCheckBox.Checked         = true ;
                } // End for
            } // End if
            else
            {
                for ( int rn = 1 ; rn <= 7 ; rn++ )
                {
                     chkBaryBetCheckBox               = m_oMainFormObject.Controls.Find( "chkGuessMedian" + rn , true ).FirstOrDefault() as CheckBox ;

                    chkBaryBetCheckBox.Checked         = false ;
                } // End for
            } // End else
        } // End chkGuessMedianBarAllSelect_CheckedChanged

        /// <summary>
        /// Clears the median select-all box when the user unchecks any median box.
        /// </summary>
        protected internal void chkCancelGuessMedianBarAllSelect_CheckedChanged( object sender , EventArgs e )
        {
            CheckBox chkGuessMedianBarAllSelect      = m_oMainFormObject.Controls.Find( "chkGuessMedianBarAllSelect" , true ).FirstOrDefault() as CheckBox ; // Full
             
            CheckBox chkBaryBetCheckBox              = sender as CheckBox ;

            // Only an uncheck acts.
            if ( ! chkBaryBetCheckBox.Checked )
            {
                chkGuessMedianBarAllSelect.Checked   = false ;
            } // End if
        } // End chkCancelGuessMedianBarAllSelect_CheckedChanged

        /// <summary>
        /// 啟動自由倍投
        /// </summary>
        private void chkIsFreeMultiple_CheckedChanged( object sender , EventArgs e) 
        {
            // Every control here is fetched by name, so all of them must exist; FiveOfElevenLabel,
            // FiveOfElevenNumericUpDown and FiveOfElevenControl create them. Because the handler
            // runs on Click, chkIsFreeMultiple.Checked already holds the new state.
            CheckBox   chkIsFreeMultiple = sender                                                      as CheckBox ;
            TextBox    txtFreeMultiple   = m_oMainFormObject.Controls.Find( "txtFreeMultiple" , true ) .FirstOrDefault() as TextBox ;
            Label      labMultiple       = m_oMainFormObject.Controls.Find( "labMultiple" , true )     .FirstOrDefault() as Label ;
            Label      labTimesVoteInfo  = m_oMainFormObject.Controls.Find( "labTimesVoteInfo" , true ).FirstOrDefault() as Label ;
            Label      labTimesVoteInfo2 = m_oMainFormObject.Controls.Find( "labTimesVoteInfo2" , true ).FirstOrDefault() as Label ;
            Label      labTimeVoteSelect = m_oMainFormObject.Controls.Find( "labTimeVoteSelect" , true ).FirstOrDefault() as Label ;
            Label      labFreeDoublePrompt = m_oMainFormObject.Controls.Find( "labFreeDoublePrompt" , true ).FirstOrDefault() as Label ;
            NumericUpDown nudMultiple          = m_oMainFormObject.Controls.Find(    "nudMultiple"      , true ).FirstOrDefault() as NumericUpDown ;
            NumericUpDown nudTimeVote          = m_oMainFormObject.Controls.Find(    "nudTimeVote"      , true ).FirstOrDefault() as NumericUpDown ;
            NumericUpDown nudTimeVoteAdditional= m_oMainFormObject.Controls.Find( "nudTimeVoteAdditional", true ).FirstOrDefault() as NumericUpDown ;
            NumericUpDown nudLimitTimeVote     = m_oMainFormObject.Controls.Find( "nudLimitMaxMultiple" , true ).FirstOrDefault() as NumericUpDown ;
            Label labPlayName = m_oMainFormObject.Controls.Find( "labPlayName" , true ).FirstOrDefault() as Label ;
            ComboBox cboPlayHeader    = m_oMainFormObject.Controls.Find( "cboPlayHeader" , true ).FirstOrDefault() as ComboBox ;
            ComboBox cboPlayTypes     = m_oMainFormObject.Controls.Find( "cboPlayDenomination" , true ).FirstOrDefault() as ComboBox ;

            // 判斷是否勾選
            if (chkIsFreeMultiple.Checked)
            {
                //-- 故選中則開放，不選則關閉 --//
                txtFreeMultiple.Visible           = true ;
                // When checked, the multiple caption and every spinner and caption of the
                // time-vote group are hidden, leaving the text box and its input example visible.
                labMultiple.Visible               = false ;
                labTimesVoteInfo.Visible          = false ;
                labTimesVoteInfo2.Visible         = false ;
                labTimeVoteSelect.Visible         = false ;
                labFreeDoublePrompt.Visible       = true ;
                nudMultiple.Visible               = false ;
                nudTimeVote.Visible               = false ;
                nudTimeVoteAdditional.Visible     = false ;
                nudLimitTimeVote.Visible          = false ;
            }
            else
            {
                //-- 故選中則開放，不選則關閉 --//
                txtFreeMultiple.Visible           = false ;
                // When unchecked, the whole spinner group and its captions are shown, including
                // nudTimeVote and the labTimes labels that were hidden at build time, and the text
                // box and example are hidden.
                labMultiple.Visible               = true ;
                labTimesVoteInfo.Visible          = true ;
                labTimesVoteInfo2.Visible         = true ;
                labTimeVoteSelect.Visible         = true ;
                labFreeDoublePrompt.Visible       = false ;
                nudMultiple.Visible               = true ;
                nudTimeVote.Visible               = true ;
                nudTimeVoteAdditional.Visible     = true ;
                nudLimitTimeVote.Visible          = true ;
            } // End else
        } // End chkIsFreeMultiple_CheckedChanged

        /// <summary>
        /// Header handler used under "定码轮换". The order matters: old bindings are removed first,
        /// then the play-type combos are rebuilt and refilled for the new title, and only then is
        /// the play class produced, so it finds fresh combos.
        /// </summary>
        private void FiveOfElevenCodeTransformPlayHeaderChanged( object sender , EventArgs e )
        {
            // The sender is the header combo that FiveOfElevenComboBox recreated; SelectedItem
            // below requires a selection.
            ComboBox cboPlayHeader = sender as ComboBox ;

            // Clearing runs before anything else, so handlers from the previous title are detached
            // before new ones can be added.
            FiveOfElevenClearBindEvent() ;

            // Disposes and recreates cboPlayTypes and cboPlayDenomination, then fills the type
            // combo from app_menu for the selected title.
            FiveOfElevenPlayTypeContent() ;

            //-- 根據選定的玩法標題產生不同玩法 --//
            switch ( cboPlayHeader.SelectedItem.ToString() )
            {
                // Each case creates the matching factory from FiveOfElevenCodeTransform and calls
                // ProducePlayClass with the main form; the returned iPlayClass is kept only in a
                // local of that case. A title outside these seven cases produces no play class,
                // although bindings have already been cleared and the play types reset.
                case "前三":
                    // The factory is created fresh on every header change, so nothing is cached
                    // between selections.
                    iProducePlayClass playFiveOfElevenCodeTransformFirstThreeClass = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTheFirstThreePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenCodeTransformFirstThreeType     = playFiveOfElevenCodeTransformFirstThreeClass.ProducePlayClass( m_oMainFormObject ) ;

                    break ;

                case "前二":
                    iProducePlayClass playFiveOfElevenCodeTransformFirstTwoClass = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTheFirstTwoPlayClass() ;
                    iPlayClass frmPlayFiveOfElevenCodeTransformFirstTwoType     = playFiveOfElevenCodeTransformFirstTwoClass.ProducePlayClass( m_oMainFormObject ) ;

                    break ;

                case "不定位":
                    iProducePlayClass playFiveOfElevenCodeTransformIndefinitePositionClass = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformIndefinitePositionPlayClass() ;
                    iPlayClass frmPlayFiveOfElevenCodeTransformIndefinitePositionType     = playFiveOfElevenCodeTransformIndefinitePositionClass.ProducePlayClass( m_oMainFormObject );

                    break;

                case "定位胆":
                    iProducePlayClass playFiveOfElevenCodeTransformPositioningBilePlayClass = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformPositioningBilePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenCodeTransformPositioningBileType         = playFiveOfElevenCodeTransformPositioningBilePlayClass.ProducePlayClass(m_oMainFormObject);

                    break;

                case "趣味型":
                    iProducePlayClass playFiveOfElevenCodeTransformTasteTypeClass = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTasteTypePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenCodeTransformTasteType         = playFiveOfElevenCodeTransformTasteTypeClass.ProducePlayClass(m_oMainFormObject);

                    break;

                case "任选复式":
                    iProducePlayClass playFiveOfElevenCodeTransformOptionalDuplexClass = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOptionalDuplexPlayClass() ;
                    iPlayClass frmPlayFiveOfElevenCodeTransformOptionalDuplexType     = playFiveOfElevenCodeTransformOptionalDuplexClass.ProducePlayClass(m_oMainFormObject);

                    break;

                case "任选胆拖":
                    iProducePlayClass playFiveOfElevenCodeTransformOptionalBileClass = new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOptionalBilePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenCodeTransformOptionalBileType     = playFiveOfElevenCodeTransformOptionalBileClass.ProducePlayClass(m_oMainFormObject);

                    break;
            } // End switch
        } // End FiveOfElevenCodeTransformPlayHeaderChanged

        /// <summary>
        /// Header handler used under "随机出号": the same three steps as the code-transform handler,
        /// with factories from FiveOfElevenRandNumber and the same seven titles.
        /// </summary>
        private void FiveOfElevenRandNumberPlayHeaderChanged ( object sender , EventArgs e )
        {
            //-- 移除所有event --//
            ComboBox cboPlayHeader = sender as ComboBox ;

            // Detaches, among other things, the random-count ValueChanged handler from
            // nudRandNumber1 when the class is "随机出号".
            FiveOfElevenClearBindEvent() ;

            //-- 玩法類型重置 --//
            FiveOfElevenPlayTypeContent() ;

            // Matching is by exact title text, so a header title that differs from these seven
            // strings produces no play class.
            switch ( cboPlayHeader.SelectedItem.ToString() )
            {
                // The returned iPlayClass lives only in this case's local, as in the
                // code-transform handler.
                case "前三":
                    iProducePlayClass playFiveOfElevenRandNumberFirstThreeClass = new FiveOfElevenRandNumber.FiveOfElevenRandNumberTheFirstThreePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenRandNumberFirstThreeType     = playFiveOfElevenRandNumberFirstThreeClass.ProducePlayClass( m_oMainFormObject ) ;

                    break ;
                case "前二":
                    iProducePlayClass playFiveOfElevenRandNumberFirstTwoClass = new FiveOfElevenRandNumber.FiveOfElevenRandNumberTheFirstTwoPlayClass() ;
                    iPlayClass frmPlayFiveOfElevenRandNumberFirstTwoType     = playFiveOfElevenRandNumberFirstTwoClass.ProducePlayClass(m_oMainFormObject);

                    break;

                case "不定位":
                    iProducePlayClass playFiveOfElevenTheFiveRandNumberIndefinitePositionClass = new FiveOfElevenRandNumber.FiveOfElevenRandNumberIndefinitePositionPlayClass() ;
                    iPlayClass frmPlayFiveOfElevenTheFiveRandNumberIndefinitePositionType     = playFiveOfElevenTheFiveRandNumberIndefinitePositionClass.ProducePlayClass( m_oMainFormObject ) ;

                    break ;

                case "定位胆":
                    iProducePlayClass playFiveOfElevenRandNumberPositioningBileClass = new FiveOfElevenRandNumber.FiveOfElevenRandNumberPositioningBilePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenRandNumberPositioningBileType     = playFiveOfElevenRandNumberPositioningBileClass.ProducePlayClass( m_oMainFormObject ) ;

                    break ;

                case "趣味型":
                    iProducePlayClass playFiveOfElevenRandNumberTasteTypeClass = new FiveOfElevenRandNumber.FiveOfElevenRandNumberTasteTypePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenRandNumberTasteType         = playFiveOfElevenRandNumberTasteTypeClass.ProducePlayClass( m_oMainFormObject ) ;

                    break;

                case "任选复式":
                    iProducePlayClass playFiveOfElevenRandNumberOptionalDuplexClass = new FiveOfElevenRandNumber.FiveOfElevenRandNumberOptionalDuplexPlayClass() ;
                    iPlayClass frmPlayFiveOfElevenRandNumberOptionalDuplexType     = playFiveOfElevenRandNumberOptionalDuplexClass.ProducePlayClass( m_oMainFormObject ) ;

                    break ;

                case "任选胆拖":
                    iProducePlayClass playFiveOfElevenRandNumberOptionalBileClass = new FiveOfElevenRandNumber.FiveOfElevenRandNumberOptionalBilePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenRandNumberOptionalBileType     = playFiveOfElevenRandNumberOptionalBileClass.ProducePlayClass( m_oMainFormObject ) ;

                    break;
            } // End switch
        } // End FiveOfElevenRandNumberPlayHeaderChanged

        /// <summary>
        /// Header handler used under "开某投某". Only "定位胆" has a case, matching the header list that
        /// FiveOfElevenComboBox filters down to that one title for this class.
        /// </summary>
        private void FiveOfElevenOpenVotePlayHeaderChanged( object sender , EventArgs e )
        {
            //-- 此部份請先剔除之前所有的event，都進到此玩法初始化起始點 --//
            //-- 移除所有event --//
            ComboBox cboPlayHeader = sender as ComboBox ;

            // For this class the clearing step removes the strategy's Execute handler and the
            // random-count handler, and resets the save handler to a single subscription.
            FiveOfElevenClearBindEvent() ;

            //-- 玩法類型重置 --//
            FiveOfElevenPlayTypeContent() ;


            //-- 根據玩法之差異去產製不同遊戲玩法 --//
            switch ( cboPlayHeader.SelectedItem.ToString() )
            {
                // Uses the factory from FiveOfElevenOpenVoteOnCertain; any other title falls
                // through with no play class.
                case "定位胆" :
                    iProducePlayClass playFiveOfElevenOpenVotePositioningBileClass = new FiveOfElevenOpenVoteOnCertain.FiveOfElevenOpenVotePositioningBilePlayClass() ;
                    iPlayClass frmPlayFiveOfElevenOpenVotePositioningBileType      = playFiveOfElevenOpenVotePositioningBileClass.ProducePlayClass( m_oMainFormObject ) ;

                    break ;
            }
        } // End FiveOfElevenOpenVotePlayHeaderChanged

        //-- 玩法首選切換前先移除前一個玩法註冊的事件 --//
        private void FiveOfElevenClearBindEvent()
        {
            //-- 開始移除event --//
            NumericUpDown producedNumericUpDown = m_oMainFormObject.Controls.Find( "nudRandNumber1" , true ).FirstOrDefault() as NumericUpDown ;

            //-- 處理隨機出號、定碼輪換... 後須先移除後續註冊event --//
            if ( MainForm.m_I_DareCodeCheckedChanged != null )
            {
                // Detaches the shared dare-code CheckedChanged handler from the first and second
                // rows, suffixes 1 to 11; the third row is not touched. Removing a handler that
                // was never added to a C# event is a no-op, so this also runs cleanly on first
                // use.
                for ( int DC = 1 ; DC <= 11 ; DC++ ) //-- 移除掉DareCode --//
                {
                    // Each Find must return a box, so the first two rows must already exist from
                    // FiveOfElevenControl.
                    CheckBox chkDareCode     = m_oMainFormObject.Controls.Find( "chkFirstBarRandNumber" + DC , true ).FirstOrDefault() as CheckBox ;

                    chkDareCode.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged ;

                    // The same variable is reused for the second row's box with the same suffix.
                    chkDareCode     = m_oMainFormObject.Controls.Find( "chkSecondBarRandNumber" + DC , true ).FirstOrDefault() as CheckBox;

                    chkDareCode.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged ;
                } // End for
            } // End if

            //-- 選中玩法類型判斷 --//
            switch ( m_oMainFormObject.cboPlayClass.SelectedItem.ToString() )
            {
                // Switches on cboPlayClass.SelectedItem, while FiveOfElevenComboBox chose the
                // header handler from m_stIsSelectClass; the two must name the same class for the
                // right bindings to be cleared.
                case "定码轮换":
                    // The strategy object is static on MainForm and may be null before any play
                    // class has set it.
                    if ( MainForm.m_I_PlayGameStrategy != null )
                    {
                        m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute ;
                    } // End if

                    // Removing and then adding btnSaveProgramSet_Click leaves exactly one
                    // subscription whether there were zero or one before, so repeated header
                    // changes do not stack save handlers.
                    m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click ;
                    m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click ;

                    break ;

                // Only the random-count handler is detached here; the save button is left as it
                // is.
                case "随机出号":
                    if ( MainForm.m_I_DragCodeValueChange != null )
                    {
                        // Only nudRandNumber1 loses this handler; nudRandNumber2 and
                        // nudRandNumber3 keep any ValueChanged subscription they have.
                        producedNumericUpDown.ValueChanged -= MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged ;
                    } // End if

                    break ;
                // Combines both other cases: it removes the strategy's Execute and the
                // random-count handler, then resets the save click to a single subscription.
                case "开某投某":
                    if ( MainForm.m_I_PlayGameStrategy != null )
                    {
                        m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute ;
                    } // End if

                    if ( MainForm.m_I_DragCodeValueChange != null )
                    {
                        producedNumericUpDown.ValueChanged -= MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged ;
                    } // End if

                    // The same remove-then-add pattern as under "定码轮换", leaving one save handler.
                    m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click ;
                    m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click ;

                    break;
            } // End switch
        } // End FiveOfElevenClearBindEvent

        //-- 重置玩法類型的下拉選單 --//
        private void FiveOfElevenPlayTypeContent()
        {
            //-- 玩法標題下拉 --//
            ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find( "cboPlayHeader" , true ).FirstOrDefault() as ComboBox ;

            // cboPlayHeader_ above is the header combo whose selection drives the refill; this
            // second variable only holds the combos being disposed.
            ComboBox cboPlayHeader ;

            //-- 帶入有建的播放名稱Label --//
            Label playName                      = m_oMainFormObject.Controls.Find( "labPlayName" , true ).FirstOrDefault() as Label ;

            // The default offset from labPlayName. "定码轮换" moves both combos to 290, which is 30
            // pixels left of the 320 that FiveOfElevenComboBox used.
            int m_intPlayTypesLocationX         = 320 ;

            //-- 玩法類型 --//
            cboPlayHeader                       = m_oMainFormObject.Controls.Find( "cboPlayTypes" , true ).FirstOrDefault() as ComboBox ;

            // Both dependent combos are disposed and recreated on every header change, so their
            // old items and handlers go away.
            if ( cboPlayHeader != null )
            {
                cboPlayHeader.Dispose() ;
                m_oMainFormObject.pnlProgramDetail.Controls.Remove( cboPlayHeader ) ;
            } // End if

            //-- 玩法名稱 --//
            cboPlayHeader                       = m_oMainFormObject.Controls.Find( "cboPlayDenomination" , true ).FirstOrDefault() as ComboBox ;

            if ( cboPlayHeader != null )
            {
                cboPlayHeader.Dispose() ;
                m_oMainFormObject.pnlProgramDetail.Controls.Remove( cboPlayHeader ) ;
            } // End if

            //-- 選中玩法類型判斷 --//
            switch ( m_oMainFormObject.cboPlayClass.SelectedItem.ToString() )
            {
                // Reads cboPlayClass again, like FiveOfElevenClearBindEvent, rather than
                // m_stIsSelectClass.
                case "定码轮换":
                    m_intPlayTypesLocationX = 290 ;

                    break ;
            } // End switch

            //-- 玩法類型 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.ComboBox ,
                                         new object[] { Convert.ToSingle( 10 ) , playName.Location.X + m_intPlayTypesLocationX , playName.Location.Y + 109 , "cboPlayTypes" , 110 , 27 , 8 , ComboBoxStyle.DropDownList , - 1 , m_oMainFormObject.pnlProgramDetail} ) ;


            //-- 玩法名稱 --//
            m_oDynamicControlExec.Exec( (UInt16) eExec_DynamicControl.ComboBox ,
                                        new object[] { Convert.ToSingle( 10 ) , playName.Location.X + m_intPlayTypesLocationX , playName.Location.Y + 168 , "cboPlayDenomination" , 110 , 27 , 9 , ComboBoxStyle.DropDownList , - 1 , m_oMainFormObject.pnlProgramDetail } ) ;

            //-- 玩法類型重新塞資料 --//
            ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find( "cboPlayTypes" , true ).FirstOrDefault() as ComboBox ;

            // The recreated combo starts empty, so the one-item fill below is exact either way.
            cboPlayTypes.Items.Clear() ;

            // List.Find returns the first app_menu entry whose title contains the selected header
            // text, a substring match, so an earlier longer title containing it would win. Its
            // data.gtitle becomes the only item. Find returns null when nothing matches, so a
            // matching entry is required.
            cboPlayTypes.Items.Add( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find( x => x.title.Contains( cboPlayHeader_.SelectedItem.ToString() ) ).data.gtitle ) ;
           
            // Selecting that same gtitle makes it the shown value. The lookup runs a second time
            // rather than reusing the first result, and cboPlayDenomination is left empty.
            cboPlayTypes.SelectedItem = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find( x => x.title.Contains( cboPlayHeader_.SelectedItem.ToString() ) ).data.gtitle ;
        } // End FiveOfElevenPlayTypeContent
    }
}
