/*
 * Lays out the two-star section of the main form and keeps the active play strategy in step with
 * the chosen play. The constructor hooks cboPlayTypes and selects its first entry. That handler
 * fills cboPlayDenomination from the BetData menu and hooks StartLayout, and selecting its first
 * entry runs StartLayout. StartLayout detaches the current strategy's Execute from the refresh and
 * save buttons, rearranges the controls for the chosen play, and stores a new strategy in the
 * static MainForm.m_I_PlayGameStrategy. It then calls PlayDenomination to attach that strategy, so
 * detaching has to happen before the static field is replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTwoStars : iPlayClass
        {
            /// <summary>
            /// The form on which every control is looked up. Controls.Find with true searches
            /// nested containers, and the as-cast after FirstOrDefault gives null when no control
            /// of that name and type exists.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 建構子，一些初始化的不需要在Play裡面執行的動作。
            /// </summary>
            public AlwaysColorRandNumberTwoStars(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The handler is removed before it is added, so this instance never holds it
                // twice. Removal matches both the method and this object, so a handler bound to
                // another instance is left alone.
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                cboPlayTypes.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                // Setting the index raises SelectedIndexChanged only when the index actually
                // changes, and that event is what fills the play list and lays out the controls.
                cboPlayTypes.SelectedIndex = 0;
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveTextBox();
            }
            /// <summary>
            /// 遊戲投注，根據選擇的投注種子，run不同的投注class。
            /// </summary>
            public void PlayDenomination()
            {
                //預覽號碼按鈕。
                Button oBtnRefreshRandNumber_ = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // A default duplex strategy is created only when none is stored yet; once
                // StartLayout has called ChoiceStrategy, the stored strategy is used as it is.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumber.AlwaysColorRandNumberTheSecondDuplex(this.m_oMainFormObject);                    
                }
                // The strategy instance attached here is the same one StartLayout later detaches,
                // which is why that removal finds a match. Each call adds one more subscription to
                // both buttons, so every call must stay paired with a detach.
                oBtnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            /// <summary>
            /// 選擇玩法策略。
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the static field shared by PlayDenomination and StartLayout. Callers
                // detach the old strategy's Execute first, because once this field changes the old
                // handler can no longer be referred to for removal.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;

            }
            /// <summary>
            /// 選擇其他下拉選單，同時讀取最新的介面。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstNumberLotterPlay = new List<string>();
                //二星直選的號碼
                if (cboPlayTypes_.SelectedItem.ToString() == "二星直选")
                {
                    // For the direct two-star type, the menu is chosen by header: the first
                    // app_menu entry whose title contains the header text. That lookup runs again
                    // on every loop test and every add, and each time it returns the same entry.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        nLstNumberLotterPlay.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }
                }
                else
                {
                    //不是二星直選的號碼。
                    int iAppMenuIndex_ = 0;
                    // For any other type, the first entry whose gtitle contains the type text,
                    // ignoring case, is used. If none matches, the index stays 0 and the first
                    // menu entry supplies the names.
                    for(int o = 0 ; o < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count ; o++)
                    {
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[o].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(),StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            iAppMenuIndex_ = o;
                            break;
                        }
                    }
                    for(int i = 0 ; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iAppMenuIndex_].data.realdata.Count ; i++)
                    {
                        nLstNumberLotterPlay.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iAppMenuIndex_].data.realdata[i].app_methodname);
                    }
                }
                string[] saPlayDenomination_ = nLstNumberLotterPlay.ToArray();
                // The old names are replaced rather than added to, so switching types never mixes
                // two lists.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(saPlayDenomination_);
                // Uses the same remove-then-add pattern as the constructor, keeping a single
                // StartLayout subscription for this instance.
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                // Selecting the first name runs StartLayout for it when the index changes, so a
                // type change ends with a fresh layout and strategy.
                cboPlayDenomination_.SelectedIndex = 0;
            }
            /// <summary>
            /// 二星 , 畫面佈局。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender , EventArgs e)
            {
                Button oBtnRefreshRandNumber_ = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // The play is read from whichever combo box raised the event.
                ComboBox cboPlayDenomination_ = sender as ComboBox;
                Panel pnlBetNumber_ = this.m_oMainFormObject.Controls.Find("pnlBetNumber" , true).FirstOrDefault() as Panel;
                // The panel is reset to one size for every play before the layout methods move the
                // controls inside it.
                pnlBetNumber_.Size = new System.Drawing.Size(298, 210);
                // The old strategy is detached from both buttons while the static field still
                // holds it. Without this, going from a duplex play to a sum play would leave the
                // duplex Execute firing alongside the new one.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    oBtnRefreshRandNumber_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }
                NeedsCloseObject(this.m_oMainFormObject);
                // Front and back variants of each play share one case, so "前二直选跨度" and "后二直选跨度"
                // both get the group duplex layout and a KuaDu strategy. A name not listed changes
                // neither the layout nor the strategy, and PlayDenomination then reattaches the
                // strategy already stored.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "前二直选(复式)":
                    case "后二直选(复式)":
                        TwoStarsDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheSecondDuplex(this.m_oMainFormObject));
                        break;
                    case "后二直选和值":
                    case "前二直选和值":
                        TwoStarsAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheDirectElectionAddesValue(this.m_oMainFormObject));
                        break;
                    case "前二组选(复式)":
                    case "后二组选(复式)":
                        TwoStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheSecondGroupDuplex(this.m_oMainFormObject));
                        break;
                    case "前二组选和值":
                    case "后二组选和值":
                        TwoStarsAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheSecondGroupAddesValue(this.m_oMainFormObject));
                        break;
                    case "前二组选包胆":
                    case "后二组选包胆":
                        TwoStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheSecondPackBile(this.m_oMainFormObject));
                        break;
                    case "前二直选跨度":
                    case "后二直选跨度":
                        TwoStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheSecondKuaDu(this.m_oMainFormObject));
                        break;
                }                
                ClearContent();
                PlayDenomination();
                // Removing and then re-adding moves the save-program handler to the end of the
                // Click list. On a click, the strategy's Execute, which PlayDenomination attached
                // just before, runs first, and the save handler runs after it.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }
            /// <summary>
            /// 二星玩法 , 二星直選(複式)-前二、後二佈局。
            /// </summary>
            private void TwoStarsDuplexLayout()
            {
                // One variable is reused for each check box in turn, each found by name.
                CheckBox chkHundreds_;
                Label labMillion_ = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand_ = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labNoteNumberCount_ = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Button oBtnRefreshRandNumber_ = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumb_ = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The two digit rows are relabelled either for the back pair (tens and units) or
                // for the front pair (ten-thousands and thousands); any other play keeps the
                // current label text.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "后二直选(复式)":
                        labMillion_.Text = "十位 :";
                        labThousand_.Text = "个位 :";
                        break;
                    case "前二直选(复式)":
                        labMillion_.Text = "万位 :";
                        labThousand_.Text = "千位 :";
                        break;
                }
                //万位
                labMillion_.Visible = true;
                //千位
                labThousand_.Visible = true;
                //投注按鈕
                oBtnRefreshRandNumber_.Location = new System.Drawing.Point(215, 172);
                //預覽號碼文字框位置
                rtfPreviewNumb_.Location = new System.Drawing.Point(8, 202);
                //共幾注
                labNoteNumberCount_.Location = new System.Drawing.Point(5, 152);
                //預覽號碼的position
                labPreviewNumber_.Location = new System.Drawing.Point(5, 177);
                //萬位全選。
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = true;
                //千位全選。
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = true;
                //和值全選。
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = false;
                //開啟萬位的checkBox
                for (int i = 0; i < 10; i++)
                {
                    // Each row has ten boxes with suffixes 0 to 9, one per digit.
                    chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkHundreds_.Visible = true;
                }
                //同時開啟千位的checkboox
                for (int i = 0; i < 10; i++)
                {
                    chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkHundreds_.Visible = true;
                }
                //關閉和值的checkboox
                for (int i = 0; i < 46; i++)
                {
                    // The sum row is hidden through suffix 45, covering the same 46 boxes the sum
                    // layout loops over.
                    chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkHundreds_.Visible = false;
                }
                NumericUpDown oNum_;
                // Both counters are shown, one per digit row; only the first is moved, and the
                // second keeps its designer position.
                for (int i = 1; i <= 2; i++)
                {
                    oNum_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        oNum_.Location = new System.Drawing.Point(7, 58);
                    }
                    oNum_.Visible = true;
                }
            }
            /// <summary>
            /// 二星玩法 , 組選複式佈局
            /// </summary>
            private void TwoStarsGroupDuplexLayout()
            {
                // Used for the group duplex, pack and span plays. It shows a single row of ten
                // digit boxes with its select-all box and one counter, and it places the output
                // controls higher than the duplex layout because the second row is gone.
                CheckBox chkHundreds_;
                Label labMillion_ = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand_ = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labNoteNumberCount_ = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button oBtnRefreshRandNumber_ = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumb_ = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                //萬位
                labMillion_.Visible = false;
                //千位
                labThousand_.Visible = false;
                //共幾注
                labNoteNumberCount_.Location = new System.Drawing.Point(5, 100);
                //預覽號碼的position
                labPreviewNumber_.Location = new System.Drawing.Point(5, 130);
                //投注按鈕
                oBtnRefreshRandNumber_.Location = new System.Drawing.Point(215, 125);
                //預覽號碼文字框位置
                rtfPreviewNumb_.Location = new System.Drawing.Point(8, 155);
                //萬位全選。
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = true;
                //千位全選。
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = false;
                //和值全選。
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = false;
                //萬位設定為true
                for (int i = 0; i < 10; i++)
                {
                    chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkHundreds_.Visible = true;
                }
                //千位
                for (int i = 0; i < 10; i++)
                {
                    chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkHundreds_.Visible = false;
                }
                //和值
                for (int i = 0; i < 28; i++)
                {
                    // Only the sum boxes with suffixes 0 to 27 are hidden here.
                    chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkHundreds_.Visible = false;
                }
                NumericUpDown oNum_;
                // Only nudRandNumber1 is shown, at the same spot as in the duplex layout; the
                // second counter is hidden because there is only one row.
                for (int i = 1; i <= 2; i++)
                {
                    oNum_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        oNum_.Location = new System.Drawing.Point(7, 58);
                        oNum_.Visible = true;
                    }
                    else
                    {
                        oNum_.Visible = false;
                    }
                }
            }
            /// <summary>
            /// 二星玩法 , 和值佈局
            /// </summary>
            private void TwoStarsAddesValueLayout()
            {
                // Used for the direct and group sum plays. Both digit rows and their select-all
                // boxes are hidden, while the sum boxes and their select-all box are shown, and
                // the output controls move lower than in the other layouts to leave room.
                CheckBox chkHundreds_;
                Label labMillion_ = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand_ = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labNoteNumberCount_ = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Button oBtnRefreshRandNumber_ = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumb_ = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labMillion_.Visible = false;
                labThousand_.Visible = false;
                oBtnRefreshRandNumber_.Location = new System.Drawing.Point(215, 190);
                rtfPreviewNumb_.Location = new System.Drawing.Point(8, 220);
                labNoteNumberCount_.Location = new System.Drawing.Point(5, 165);
                labPreviewNumber_.Location = new System.Drawing.Point(5, 195);
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = false;
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = false;
                chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundreds_.Visible = true;
                for (int i = 0; i < 10; i++)
                {
                    chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkHundreds_.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkHundreds_.Visible = false;
                }
                // The direct sum shows boxes 0 to 18, each labelled with its own index (0 to 18).
                // The group sum shows boxes 0 to 16 labelled one higher (1 to 17), so
                // chkAddedValue0 reads "1" there. Boxes beyond the shown range, up to 45, are
                // hidden, and a play in neither case leaves the sum boxes as they were.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "后二直选和值":
                    case "前二直选和值":
                        for (int i = 0; i < 46; i++)
                        {
                            chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            if (i < 19)
                            {
                                chkHundreds_.Visible = true;
                                chkHundreds_.Text = i.ToString();
                            }
                            else
                            {
                                chkHundreds_.Visible = false;
                            }
                        }
                        break;
                    case "后二组选和值":
                    case "前二组选和值":
                        for (int i = 0; i < 46; i++)
                        {
                            chkHundreds_ = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            if (i < 17)
                            {
                                chkHundreds_.Visible = true;
                                chkHundreds_.Text = (i + 1).ToString();
                            }
                            else
                            {
                                chkHundreds_.Visible = false;
                            }
                        }
                        break;                    
                }
                NumericUpDown oNum_;
                for (int i = 1; i <= 2; i++)
                {
                    oNum_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        // The single counter sits at y 35 here, higher than the 58 used by the
                        // duplex layouts.
                        oNum_.Location = new System.Drawing.Point(7, 35);
                        oNum_.Visible = true;
                    }
                    else
                    {
                        oNum_.Visible = false;
                    }
                }                
            }
        }
    }
}
