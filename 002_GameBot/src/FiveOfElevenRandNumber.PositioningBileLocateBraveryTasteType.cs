/*
 * Builds the betting screen for two groups of play modes by finding WinForms controls on the main
 * form by name, then setting their visibility, position, text and values. The static
 * MainForm.m_I_PlayGameStrategy is shared state. Each layout handler detaches the current
 * strategy's Execute from the refresh and save buttons, installs a new strategy through
 * ChoiceStrategy, clears the screen and reattaches through PlayDenomination. The LocateBravery
 * strategy reads the numbers checked in three position rows and a pick count for each row. It
 * draws that many distinct numbers per row at random, then shows the bet count and one preview
 * line per number. TasteType fills the play-type combo from BetData's menu and switches between
 * the 定单双 and 猜中位 layouts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;


namespace GameBot {
    public partial class FiveOfElevenRandNumber {
        /// <summary>
        /// 開獎定隨機定位膽投注類別
        /// </summary>
        public partial class FiveOfElevenRandNumberPositioningBile : iPlayClass {
            /// <summary>
            /// 開始投注版面繪製(自動執行)
            /// </summary>
            /// <param name="sender">觸發物件</param>
            /// <param name="e">預設事件參數</param>
            private void StartLayout(object sender, EventArgs e) {
                // Controls.Find with true searches all nested controls. When no control has the
                // name, FirstOrDefault yields null, the as cast stays null, and the first member
                // access throws NullReferenceException; every lookup in these classes has this
                // precondition.
                Button btnStartBetPage = this.m_oMainFormObject.Controls.Find( "btnRefreshRandNumber", true ).FirstOrDefault() as Button;

                // The old strategy's Execute must be detached while the static field still points
                // to it. After ChoiceStrategy replaces it, that delegate can no longer be removed,
                // and both strategies would run on one click. The null check covers the first
                // load, when no strategy exists yet.
                if( MainForm.m_I_PlayGameStrategy != null ) {
                    btnStartBetPage.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // The two arrays pair by index: element k of each gives the point for the k-th
                // control in AdjustControlPoint (count label, preview label, refresh button,
                // preview box). For example, (213,225) places the refresh button. The Y values are
                // lower on the form than TasteType's 90 to 145.
                int[] nAiXPoint = new int[] { 3, 3, 213, 7 };
                int[] nAiYPoint = new int[] { 200, 230, 225, 255 };

                AdjustControlPoint( nAiXPoint, nAiYPoint );
                // Constructing this strategy also resets the three pick-count spinners to the
                // range 0 to 11 with value 0.
                ChoiceStrategy( new FiveOfElevenRandNumberLocateBravery( this.m_oMainFormObject ) );
                // Clearing runs after the strategy swap, so no count or preview from the previous
                // mode is left on screen.
                ClearContent();
                PlayDenomination();

                // Removing then re-adding keeps a single subscription and moves this handler
                // behind the handlers already attached, because WinForms raises Click handlers in
                // subscription order.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 顯示及隱藏各列的勾選框。
            /// </summary>
            private void ShowAndHideBar() {


                // Only the three position rows are used here, so their all-select boxes are shown
                // and the single/double and guess-median ones are hidden.
                CheckBox chkFirst = this.m_oMainFormObject.Controls.Find( "chkFirstBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = true;
                chkFirst = this.m_oMainFormObject.Controls.Find( "chkSecondBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = true;
                chkFirst = this.m_oMainFormObject.Controls.Find( "chkThirdBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = true;
                chkFirst = this.m_oMainFormObject.Controls.Find( "chkSingleAndDoubleBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = false;
                chkFirst = this.m_oMainFormObject.Controls.Find( "chkGuessMedianBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = false;

                // Each position row has eleven boxes whose names end in 1 through 11, one for each
                // number.
                for( int i = 1; i <= 11; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkFirstBarRandNumber" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = true;
                }

                for( int i = 1; i <= 11; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkSecondBarRandNumber" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = true;
                }

                for( int i = 1; i <= 11; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkThirdBarRandNumber" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = true;
                }

                // The single/double boxes are numbered 0 to 5 and the guess-median boxes 1 to 7,
                // and these loops follow those ranges.
                for( int i = 0; i < 6; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkSingleAndDouble" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = false;
                }

                for( int i = 1; i <= 7; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkGuessMedian" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = false;
                }
            }

            /// <summary>
            /// 顯示Lable並修改其文字。
            /// </summary>
            private void ShowHiddenAndModifyLabel() {
                Label labFirstNumber = this.m_oMainFormObject.Controls.Find( "labFirstNumber", true ).FirstOrDefault() as Label;
                Label labSecondNumber = this.m_oMainFormObject.Controls.Find( "labSecondNumber", true ).FirstOrDefault() as Label;
                Label labThirdNumber = this.m_oMainFormObject.Controls.Find( "labThirdNumber", true ).FirstOrDefault() as Label;

                // Only the first two labels get new text; the third label keeps whatever text it
                // already had and is just made visible.
                labFirstNumber.Text = "第一位";
                labSecondNumber.Text = "第二位";

                labFirstNumber.Visible = true;
                labSecondNumber.Visible = true;
                labThirdNumber.Visible = true;
            }

            /// <summary>
            /// 顯示及隱藏NumericUpDown
            /// </summary>
            private void ShowAndHideNumericUpDown() {
                NumericUpDown nudFirstNumber;

                // Spinners 1 to 3 hold the per-row pick counts that LocateBravery.Execute reads.
                for( int i = 1; i <= 3; ++i ) {
                    nudFirstNumber = this.m_oMainFormObject.Controls.Find( "nudRandNumber" + i, true ).FirstOrDefault() as NumericUpDown;
                    nudFirstNumber.Visible = true;
                }
            }

            /// <summary>
            /// 清除注數、預覽號碼及所有勾選。
            /// </summary>
            private void ClearContent() {
                Label labTotalBet = this.m_oMainFormObject.Controls.Find( "labNoteNumberCount", true ).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNum = this.m_oMainFormObject.Controls.Find( "rtfPreviewNumber", true ).FirstOrDefault() as RichTextBox;

                // This is the same text that ClearPreviewNumber writes, so either reset shows zero
                // bets.
                labTotalBet.Text = "0 注";
                rtfPreviewNum.Text = "";

                CheckBox chkFirst = this.m_oMainFormObject.Controls.Find( "chkFirstBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Checked = false;
                chkFirst = this.m_oMainFormObject.Controls.Find( "chkSecondBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Checked = false;
                chkFirst = this.m_oMainFormObject.Controls.Find( "chkThirdBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Checked = false;

                for( int i = 1; i <= 11; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkFirstBarRandNumber" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Checked = false;
                }

                for( int i = 1; i <= 11; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkSecondBarRandNumber" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Checked = false;
                }

                for( int i = 1; i <= 11; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkThirdBarRandNumber" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Checked = false;
                }
            }

            /// <summary>
            /// 調整控制件位置
            /// </summary>
            /// <param name="p_nAiXPoint">元件X座標陣列</param>
            /// <param name="p_nAiYPoint">元件Y座標陣列</param>
            private void AdjustControlPoint( int[] p_nAiXPoint, int[] p_nAiYPoint ) {
                // Both arrays need at least four elements; a shorter one throws
                // IndexOutOfRangeException at the assignments below.
                Label labTotalBet = this.m_oMainFormObject.Controls.Find( "labNoteNumberCount", true ).FirstOrDefault() as Label;
                Label labPreviewBet = this.m_oMainFormObject.Controls.Find( "labPreviewNumber", true ).FirstOrDefault() as Label;
                Button btnRefreshRand = this.m_oMainFormObject.Controls.Find( "btnRefreshRandNumber", true ).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNum = this.m_oMainFormObject.Controls.Find( "rtfPreviewNumber", true ).FirstOrDefault() as RichTextBox;

                labTotalBet.Location = new Point( p_nAiXPoint[0], p_nAiYPoint[0] );
                labPreviewBet.Location = new Point( p_nAiXPoint[1], p_nAiYPoint[1] );
                btnRefreshRand.Location = new Point( p_nAiXPoint[2], p_nAiYPoint[2] );
                rtfPreviewNum.Location = new Point( p_nAiXPoint[3], p_nAiYPoint[3] );
            }
        }

        /// <summary>
        /// 開獎定隨機定位膽隨機產生號碼。
        /// </summary>
        public class FiveOfElevenRandNumberLocateBravery : iPlayGameStrategy {
            /// <summary>
            /// Form that every control lookup in this strategy runs against; it is set once, in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 設定三列選取個數的範圍(0~11)。
            /// </summary>
            public FiveOfElevenRandNumberLocateBravery( MainForm p_oMainFormObject ) {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRand;

                for( int i = 1; i <= 3; ++i ) {
                    nudRand = this.m_oMainFormObject.Controls.Find( "nudRandNumber" + i, true ).FirstOrDefault() as NumericUpDown;

                    // A maximum of 11 matches the eleven numbers per row. Resetting Value to 0
                    // means a mode switch discards any counts entered before.
                    nudRand.Maximum = 11;
                    nudRand.Minimum = 0;
                    nudRand.Value = 0;
                }
            }

            /// <summary>
            /// 開始執行時讀取使用者下注原則
            /// </summary>
            /// <param name="sender">觸發物件</param>
            /// <param name="e">EventArgs參數</param>
            public void Execute( object sender, EventArgs e ) {
                string[][] nAAstCheckedNumber = new string[ 3 ][];
                string[][] nAAstRandNumber = new string[ 3 ][];
                List<NumericUpDown> nLstNudObject = new List<NumericUpDown>();

                // Replaces the array created above with three rows (first, second and third
                // position). Each row holds its checked numbers as strings in ascending order and
                // is empty when nothing is checked.
                nAAstCheckedNumber = this.SaveCheckedState();

                for( int i = 1; i <= 3; ++i ) {
                    nLstNudObject.Add( this.m_oMainFormObject.Controls.Find( "nudRandNumber" + i, true ).FirstOrDefault() as NumericUpDown );
                }

                // First test: at least one row has a checked number and a positive count. Example:
                // row 1 has {1,3,5} checked with count 2, and the other rows have nothing checked
                // with count 0; the test passes through row 1.
                if( ( nAAstCheckedNumber[0].Length != 0 && nLstNudObject[0].Value > 0 ) || ( nAAstCheckedNumber[1].Length != 0 && nLstNudObject[1].Value > 0 ) || ( nAAstCheckedNumber[2].Length != 0 && nLstNudObject[2].Value > 0 ) ) {
                    // Second test: no row asks for more numbers than it has checked. In the
                    // example 2<=3, 0<=0 and 0<=0, so it passes. A count of 1 on a row with
                    // nothing checked fails here and shows the alert. This check keeps
                    // RandSelectNumber from indexing an empty row.
                    if( nLstNudObject[0].Value <= nAAstCheckedNumber[0].Length && nLstNudObject[1].Value <= nAAstCheckedNumber[1].Length && nLstNudObject[2].Value <= nAAstCheckedNumber[2].Length ) {
                        // The draw shrinks the rows of nAAstCheckedNumber in place; they are not
                        // read again afterwards.
                        nAAstRandNumber = this.RandSelectNumber( nAAstCheckedNumber );
                        this.CountNoteAmount( nAAstRandNumber );
                        this.DisplayPreviewNumber( nAAstRandNumber );
                    } else {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert( "选取个数请勿大于勾选个数。" );
                    }
                } else {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert( "0注，請三列中至少一列中最少勾选一个号码，從有勾选号码的列中至少一个选取个数要大于0。" );
                }
            }

            /// <summary>
            /// 儲存三列(第一位、第二位、第三位)被勾選的號碼到三個陣列中
            /// </summary>
            private string[][] SaveCheckedState() {
                // One temporary list is reused for all three rows. ToArray copies it before Clear,
                // so each row keeps its own numbers.
                string[][] nAAstCheckSelectedNumber = new string[ 3 ][];

                List<string> nLstTmpChkedNumber = new List<string>();
                string stControlName = "";

                for( int i = 1; i <= 3; ++i ) {
                    switch( i ) {
                        case 1: stControlName = "chkFirstBarRandNumber"; break;
                        case 2: stControlName = "chkSecondBarRandNumber"; break;
                        case 3: stControlName = "chkThirdBarRandNumber"; break;
                    }

                    for( int j = 1; j <= 11; ++j ) {
                        CheckBox chkFirstNumber = this.m_oMainFormObject.Controls.Find( stControlName + j, true ).FirstOrDefault() as CheckBox;

                        if( chkFirstNumber.Checked ) {
                            // Numbers are stored as the strings "1" to "11" and come out in
                            // ascending order because j increases.
                            nLstTmpChkedNumber.Add( j.ToString() );
                        }
                    }

                    // A row with no checked box still gets an empty array rather than null, and
                    // Execute relies on this when it reads Length.
                    nAAstCheckSelectedNumber[i - 1] = nLstTmpChkedNumber.ToArray();
                    nLstTmpChkedNumber.Clear();
                }

                return nAAstCheckSelectedNumber;
            }

            /// <summary>
            /// 隨機選取號碼，第一塊為第一位資料，第二塊為第二位資料，依此類推。
            /// </summary>
            /// <param name="p_nAAstSelectedNumber">各列被勾選的號碼</param>
            /// <returns>各列隨機選出的號碼</returns>
            private string[][] RandSelectNumber( string[][] p_nAAstSelectedNumber ) {
                // Seeding from a new Guid's hash gives each call its own seed instead of relying
                // on default seeding.
                Random nRandom = new Random( Guid.NewGuid().GetHashCode() );
                List<NumericUpDown> nLstNudObject = new List<NumericUpDown>();
                string[][] nAAstRandNumber = new string[3][];
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTmpRandom = 0;

                for( int i = 1; i <= 3; i++ ) {
                    nLstNudObject.Add( this.m_oMainFormObject.Controls.Find( "nudRandNumber" + i, true ).FirstOrDefault() as NumericUpDown );
                }

                for( int i = 0; i < 3; ++i ) {
                    // The count is read again from the same spinners Execute validated, so this
                    // method assumes that check already passed.
                    for( int j = 0; j < nLstNudObject[i].Value; ++j ) {
                        // Next(0, n) returns an index from 0 to n-1. With n = 0 it returns 0, and
                        // the indexing below would throw.
                        nTmpRandom = nRandom.Next( 0, p_nAAstSelectedNumber[i].Length );
                        nLstTmpRandnubmer_.Add( p_nAAstSelectedNumber[i][nTmpRandom] );

                        // Dropping the drawn value from the remaining pool stops a number from
                        // repeating within a row. nLstTmpRandnubmer_[j] is the value just added,
                        // because the list is cleared for each row. Example: pool {1,3,5}, index 1
                        // gives "3", the pool becomes {1,5}, and the next draw is Next(0,2). The
                        // assignment writes into the caller's outer array.
                        p_nAAstSelectedNumber[i] = p_nAAstSelectedNumber[i].Where( val => val != nLstTmpRandnubmer_[j] ).ToArray();
                    }

                    // Each row's result keeps draw order and is not sorted.
                    nAAstRandNumber[i] = nLstTmpRandnubmer_.ToArray();
                    nLstTmpRandnubmer_.Clear();
                }

                return nAAstRandNumber;
            }

            /// <summary>
            /// 加總注數。
            /// </summary>
            /// <param name="p_nAAstSelectedNumber">經「隨機產生」後所選取的號碼。</param>
            private void CountNoteAmount( string[][] p_nAAstSelectedNumber ) {
                Label labTotalBet = this.m_oMainFormObject.Controls.Find( "labNoteNumberCount", true ).FirstOrDefault() as Label;
                int nTmpTotalMoney = 0;

                // Every drawn number counts as one bet, whatever its row. For example, 2 numbers
                // from row 1 and 1 from row 3 show "3 注".
                nTmpTotalMoney = p_nAAstSelectedNumber[0].Length + p_nAAstSelectedNumber[1].Length + p_nAAstSelectedNumber[2].Length;

                labTotalBet.Text = nTmpTotalMoney + " 注";
            }

            /// <summary>
            /// 在RichTextBox裡顯示傳入的值。
            /// </summary>
            /// <param name="p_nAAstSelectedNumber">陣列裡帶入的值</param>
            private void DisplayPreviewNumber( string[][] p_nAAstSelectedNumber ) {
                RichTextBox rtfRandNumber = this.m_oMainFormObject.Controls.Find( "rtfPreviewNumber", true ).FirstOrDefault() as RichTextBox;

                rtfRandNumber.Text = "";

                // Rows are printed in order, with one line per number: its own position is filled
                // and the others are "-". For example, row 1's 5 gives "5,-,-", row 2's 7 gives
                // "-,7,-" and row 3's 2 gives "-,-,2".
                for( int i = 0; i < p_nAAstSelectedNumber.Length; i++ ) {
                    for( int j = 0; j < p_nAAstSelectedNumber[i].Length; j++ ) {
                        switch( i ) {
                            case 0:
                                rtfRandNumber.Text += p_nAAstSelectedNumber[i][j] + ",-,-" + "\n";
                                break;
                            case 1:
                                rtfRandNumber.Text += "-," + p_nAAstSelectedNumber[i][j] + ",-" + "\n";
                                break;
                            case 2:
                                rtfRandNumber.Text += "-,-," + p_nAAstSelectedNumber[i][j] + "\n";
                                break;
                        }
                    }
                }

                // This trims the newline left after the last line. When nothing was drawn the text
                // is empty, LastIndexOf returns -1, and the trim is skipped.
                if( rtfRandNumber.Text.LastIndexOf( "\n" ) > -1 ) {
                    rtfRandNumber.Text = rtfRandNumber.Text.Substring( 0, rtfRandNumber.Text.LastIndexOf( "\n" ) );
                }
            }

            /// <summary>
            /// 清除預覽畫面的內容。
            /// </summary>
            private void ClearPreviewNumber() {
                Label labTotalBet = this.m_oMainFormObject.Controls.Find( "labNoteNumberCount", true ).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNum = this.m_oMainFormObject.Controls.Find( "rtfPreviewNumber", true ).FirstOrDefault() as RichTextBox;

                labTotalBet.Text = "0 注";
                rtfPreviewNum.Text = "";
            }
        }

        /// <summary>
        /// 開獎定隨機選號碼遊戲種類下拉式選單。
        /// </summary>
        public partial class FiveOfElevenRandNumberTasteType : iPlayClass {
            /// <summary>
            /// Form that this class's control lookups run against; it is set in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 設定遊戲玩法
            /// </summary>
            public FiveOfElevenRandNumberTasteType( MainForm p_oMainFormObject ) {
                {
                    this.m_oMainFormObject = p_oMainFormObject;
                    ComboBox cboHeaderList = this.m_oMainFormObject.Controls.Find( "cboPlayHeader", true ).FirstOrDefault() as ComboBox;
                    ComboBox cboTypeList = this.m_oMainFormObject.Controls.Find( "cboPlayTypes", true ).FirstOrDefault() as ComboBox;
                    ComboBox cboGameType = this.m_oMainFormObject.Controls.Find( "cboPlayDenomination", true ).FirstOrDefault() as ComboBox;

                    List<string> nLstBetMethod_ = new List<string>();
                    string[] nAstBetMethod;

                    // Copies each realdata entry's app_methodname from the first menu entry whose
                    // title contains the selected header text. The Find runs again on every loop
                    // check and in the body. The header combo must have a selected item, or
                    // ToString on null throws.
                    for( int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find( x => x.title.Contains( cboHeaderList.SelectedItem.ToString() ) ).data.realdata.Count; ++i ) {
                        nLstBetMethod_.Add( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find( x => x.title.Contains( cboHeaderList.SelectedItem.ToString() ) ).data.realdata[i].app_methodname );
                    }

                    nAstBetMethod = nLstBetMethod_.ToArray();

                    // Clearing Items resets the selection to -1, so setting index 0 below counts
                    // as a change and raises SelectedIndexChanged.
                    cboGameType.Items.Clear();
                    cboGameType.Items.AddRange( nAstBetMethod );

                    // Removing before adding keeps exactly one subscription if this constructor
                    // runs again for the same form.
                    cboGameType.SelectedIndexChanged -= this.StartLayout;
                    cboGameType.SelectedIndexChanged += this.StartLayout;
                    // This runs StartLayout synchronously for the first play type before the
                    // constructor goes on. It throws ArgumentOutOfRangeException when the menu
                    // supplied no method names.
                    cboGameType.SelectedIndex = 0;
                }

                // These calls run after that first StartLayout, so for any control both touch, the
                // visibility set here is what remains.
                this.ShowAndHideLabel();
                this.ShowAndHideBar();
                this.ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// 將目前的Strategy綁定到「隨機產生」及存檔按鈕
            /// </summary>
            public void PlayDenomination() {
                Button btnRefreshRand = this.m_oMainFormObject.Controls.Find( "btnRefreshRandNumber", true ).FirstOrDefault() as Button;

                // When no strategy has been chosen yet, the single/double strategy is used as the
                // default.
                if( MainForm.m_I_PlayGameStrategy == null ) {
                    MainForm.m_I_PlayGameStrategy = new FiveOfElevenRandNumberOrderDouble( this.m_oMainFormObject );
                }

                // The handler is added without removing anything, so callers must detach the
                // previous strategy first; otherwise, after two calls, Execute would run twice per
                // click.
                btnRefreshRand.Click += MainForm.m_I_PlayGameStrategy.Execute;
                // The save button also runs Execute, so saving draws a new set of numbers first.
                this.m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 選擇使用玩法所使用的Strategy
            /// </summary>
            /// <param name="p_I_PlayStrategy">實作的iPlayGameStrategy物件</param>
            private void ChoiceStrategy( iPlayGameStrategy p_I_PlayStrategy ) {
                // The static field is shared by all play classes. The next layout change detaches
                // this instance's Execute through it.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 依遊戲類型替換投分頁產生的項目
            /// </summary>
            private void StartLayout( object sender, EventArgs e ) {
                // sender is assumed to be the play-type combo; any other sender leaves cboFileType
                // null, and the switch below then throws.
                ComboBox cboFileType = sender as ComboBox;
                Button btnRefreshRand = this.m_oMainFormObject.Controls.Find( "btnRefreshRandNumber", true ).FirstOrDefault() as Button;

                int[] nAiXPoint = new int[] { 3, 3, 213, 7 };
                int[] nAiYPoint = new int[] { 90, 120, 115, 145 };

                Panel pnlContent = this.m_oMainFormObject.Controls.Find( "pnlBetNumber", true ).FirstOrDefault() as Panel;
                // The panel size is set to 295×210 whichever play type is chosen.
                pnlContent.Size = new Size( 295, 210 );

                if( MainForm.m_I_PlayGameStrategy != null ) {
                    btnRefreshRand.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // Only these two item texts are handled. Any other text leaves the layout and
                // strategy as they were, and PlayDenomination then reattaches the strategy that
                // was just detached.
                switch( cboFileType.SelectedItem.ToString() ) {
                    case "定单双":
                        this.SingleAndDoubleLayout();
                        this.AdjustControlPoint( nAiXPoint, nAiYPoint );
                        this.ChoiceStrategy( new FiveOfElevenRandNumberOrderDouble( this.m_oMainFormObject ) );
                        break;
                    case "猜中位":
                        this.GuessMedianLayout();
                        this.AdjustControlPoint( nAiXPoint, nAiYPoint );
                        this.ChoiceStrategy( new FiveOfElevenRandNumberGuessMedian( this.m_oMainFormObject ) );
                        break;
                }

                this.ClearContent();
                this.PlayDenomination();
                // PlayDenomination has just added Execute, so re-adding the save handler here
                // makes the draw run before the save handler on each save click.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 定單雙。
            /// </summary>
            private void SingleAndDoubleLayout() {
                CheckBox chkFirst = new CheckBox();
                // Shows the single/double all-select box and its six boxes and hides the
                // guess-median set. GuessMedianLayout does the reverse, so only one set is visible
                // after either call.
                chkFirst = this.m_oMainFormObject.Controls.Find( "chkSingleAndDoubleBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = true;

                chkFirst = this.m_oMainFormObject.Controls.Find( "chkGuessMedianBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = false;

                for( int i = 0; i < 6; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkSingleAndDouble" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = true;
                }

                for( int i = 1; i <= 7; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkGuessMedian" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = false;
                }
            }

            /// <summary>
            /// 猜中位。
            /// </summary>
            private void GuessMedianLayout() {
                // Mirror of SingleAndDoubleLayout: the guess-median set is shown and the
                // single/double set is hidden.
                CheckBox chkFirst = this.m_oMainFormObject.Controls.Find( "chkSingleAndDoubleBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = false;
                chkFirst = this.m_oMainFormObject.Controls.Find( "chkGuessMedianBarAllSelect", true ).FirstOrDefault() as CheckBox;
                chkFirst.Visible = true;

                for( int i = 0; i < 6; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkSingleAndDouble" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = false;
                }

                for( int i = 1; i <= 7; ++i ) {
                    chkFirst = this.m_oMainFormObject.Controls.Find( "chkGuessMedian" + i, true ).FirstOrDefault() as CheckBox;
                    chkFirst.Visible = true;
                }
            }

            /// <summary>
            /// 顯示及隱藏Lable
            /// </summary>
            private void ShowAndHideLabel() {
                Label labFirstNumber = this.m_oMainFormObject.Controls.Find( "labFirstNumber", true ).FirstOrDefault() as Label;
                Label labSecondNumber = this.m_oMainFormObject.Controls.Find( "labSecondNumber", true ).FirstOrDefault() as Label;
                Label labThirdNumber = this.m_oMainFormObject.Controls.Find( "labThirdNumber", true ).FirstOrDefault() as Label;

                // All three position labels are hidden here.
                labFirstNumber.Visible = false;
                labSecondNumber.Visible = false;
                labThirdNumber.Visible = false;
            }

            /// <summary>
            /// 顯示及隱藏NumericUpDown
            /// </summary>
            private void ShowAndHideNumericUpDown() {
                NumericUpDown nudFirstNumber;

                for( int i = 1; i <= 3; ++i ) {
                    nudFirstNumber = this.m_oMainFormObject.Controls.Find( "nudRandNumber" + i, true ).FirstOrDefault() as NumericUpDown;

                    // Only spinner 1 stays visible; spinners 2 and 3 are hidden.
                    if( i == 1 ) {
                        nudFirstNumber.Visible = true;
                    } else {
                        nudFirstNumber.Visible = false;
                    }
                }
            }
        }
    }
}
