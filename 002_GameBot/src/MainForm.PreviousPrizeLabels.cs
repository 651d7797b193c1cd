/*
 * Shows the previous draw's result code in the form's prize labels. SetPrePrize first resets every
 * label in nLovPrizeLab to the stored "prizelab" colour and a false SetLabel flag. A first switch
 * on the current lottery type in BetData (and on the lottery id for type "5") then positions and
 * styles a subset of labels and splits the code into tokens. A second switch on the same type
 * writes those tokens into the labels, or for id "77" writes computed hand ranks. Every label
 * change goes through UpdateUI with an eUpdateUI action, and an empty code clears all labels and
 * sets the flag on labWaitPrize instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Management;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.NetworkInformation;
using LitJson;
using CefSharp;
using HtmlAgilityPack;
using CefSharp.WinForms;
using System.Windows.Forms.DataVisualization.Charting;
using GameBot.Properties;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// p_stPreCode's Length is read first, so a null code cannot reach either branch. A
        /// non-empty code runs a two-pass path: layout first, then text. The two switches on
        /// app_lotterytype must agree, because the first decides which labels take part and how
        /// nPreStr is split, and the second relies on that split. A new lottery type therefore
        /// needs a case in both switches.
        /// </summary>
        private void SetPrePrize(string p_stPreCode)
        {
            string[] nPreStr = null;
            int nPreCodeLength = p_stPreCode.Length;
            if (nPreCodeLength > 0)
            {
                // Resets every label so that colours and flags set for another lottery type do not
                // carry over. Only labels that a case below sets true again take part in this
                // draw.
                for (int i = 0; i < nLovPrizeLab.Count; i++)
                {
                    UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["prizelab"]);
                    UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabel, false);
                }

                // Labels from index 5 on are the small grid slots used by types "3", "5" and "6".
                // They start at 20x20, and type "6" later enlarges its own slots to 30x30.
                for (int ni_Index = 5; ni_Index < nLovPrizeLab.Count; ni_Index++)
                {
                    UpdateUI(nLovPrizeLab[ni_Index], eUpdateUI.SetLabelSize, new Size(20, 20));
                }

                while (nLovPrizeLab.Count == 0)
                {
                }


                // Sized to the code's character count. Types "0", "1" and "4" fill it one
                // character per slot. The other types replace it with the array returned by Split.
                nPreStr = new string[nPreCodeLength];
                int nCount = 0;
                // First pass: position and style the labels for the current lottery type and build
                // nPreStr.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        // Five slots in one row at y = 5, with x stepping by about 43 (8, 51, 94,
                        // 136, 178).
                        UpdateUI(nLovPrizeLab[0], eUpdateUI.SetLabel, new Point(8, 5));
                        UpdateUI(nLovPrizeLab[1], eUpdateUI.SetLabel, new Point(51, 5));
                        UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabel, new Point(94, 5));
                        UpdateUI(nLovPrizeLab[3], eUpdateUI.SetLabel, new Point(136, 5));
                        UpdateUI(nLovPrizeLab[4], eUpdateUI.SetLabel, new Point(178, 5));
                        // nCount is the smaller of the label count and the code length, so the
                        // loop cannot index past either list. For "12345" with 15 labels, nCount
                        // is 5 and nPreStr becomes {"1","2","3","4","5"}.
                        nCount = nLovPrizeLab.Count < nPreCodeLength ? nLovPrizeLab.Count : nPreCodeLength;
                        for (int i = 0; i < nCount; i++)
                        {

                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabel, true);
                            // Styles one label per character with the round image and a 16pt font.
                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabelImage, Resources.BetNumberRound);
                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 16f, FontStyle.Regular));
                            // One character per token: the code's i-th character becomes
                            // nPreStr[i].
                            nPreStr[i] = p_stPreCode.ToCharArray()[i].ToString();
                        }
                        break;
                    case "1":
                    case "4":
                        // Types "1" and "4" use only the middle three of the five row positions
                        // (51, 94, 136). The three digits therefore sit centred where types "0"
                        // and "2" place five.
                        UpdateUI(nLovPrizeLab[0], eUpdateUI.SetLabel, new Point(51, 5));
                        UpdateUI(nLovPrizeLab[1], eUpdateUI.SetLabel, new Point(94, 5));
                        UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabel, new Point(136, 5));
                        nCount = nLovPrizeLab.Count < nPreCodeLength ? nLovPrizeLab.Count : nPreCodeLength;
                        for (int i = 0; i < nCount; i++)
                        {
                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabel, true);
                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 16f, FontStyle.Regular));
                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabelImage, Resources.BetNumberRound);
                            nPreStr[i] = p_stPreCode.ToCharArray()[i].ToString();
                        }
                        break;
                    case "2":
                        UpdateUI(nLovPrizeLab[0], eUpdateUI.SetLabel, new Point(8, 5));
                        UpdateUI(nLovPrizeLab[1], eUpdateUI.SetLabel, new Point(51, 5));
                        UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabel, new Point(94, 5));
                        UpdateUI(nLovPrizeLab[3], eUpdateUI.SetLabel, new Point(136, 5));
                        UpdateUI(nLovPrizeLab[4], eUpdateUI.SetLabel, new Point(178, 5));
                        // Type "2" codes are space-separated, so "01 02 03 04 05" gives five
                        // tokens. The loop sets up one label per token, and text is written later
                        // only when there are exactly five tokens.
                        nPreStr = p_stPreCode.Split(' ');
                        for (int i = 0; i < nPreStr.Length; i++)
                        {
                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabel, true);
                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 16f, FontStyle.Regular));
                            UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabelImage, Resources.BetNumberRound);
                        }
                        break;
                    case "3":
                        // Ten slots from label 5 on, in two rows of five at y = 4 and y = 30, with
                        // x stepping by 30 from 51.
                        UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabel, new Point(51, 4));
                        UpdateUI(nLovPrizeLab[6], eUpdateUI.SetLabel, new Point(81, 4));
                        UpdateUI(nLovPrizeLab[7], eUpdateUI.SetLabel, new Point(111, 4));
                        UpdateUI(nLovPrizeLab[8], eUpdateUI.SetLabel, new Point(141, 4));
                        UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabel, new Point(171, 4));
                        UpdateUI(nLovPrizeLab[10], eUpdateUI.SetLabel, new Point(51, 30));
                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabel, new Point(81, 30));
                        UpdateUI(nLovPrizeLab[12], eUpdateUI.SetLabel, new Point(111, 30));
                        UpdateUI(nLovPrizeLab[13], eUpdateUI.SetLabel, new Point(141, 30));
                        UpdateUI(nLovPrizeLab[14], eUpdateUI.SetLabel, new Point(171, 30));
                        // Type "3" codes are comma-separated, and token i is shown by label i + 5.
                        nPreStr = p_stPreCode.Split(',');
                        for (int i = 0; i < nPreStr.Length; i++)
                        {
                            // Uses a smaller 8pt font and the PK10 round image. Turning auto-size
                            // off keeps the 20x20 size set earlier instead of letting the label
                            // grow to fit its text.
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 8f, FontStyle.Regular));
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabelImage, Resources.BetNumberRound_PK10);
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabelAutoSize, false);
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabel, true);
                        }
                        break;
                    case "5":
                        // Type "5" is laid out per lottery id. An id not listed here leaves every
                        // label with its reset flag, and nPreStr stays the unfilled array from
                        // above.
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            case "76":
                                // nX shifts all of this id's columns right by 20. Captions sit at
                                // x = 76 and cards at x = 96, 116 and 136.
                                int nX = 20;

                                UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabel, new Point(56 + nX, 4));
                                // Label 5 is a caption, not a card. A blank 10x10 bitmap replaces
                                // the round image, and the text is fixed to "黑:" in black.
                                UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabelImage, new Bitmap(10, 10));
                                UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabel, "黑:");
                                UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabelColor, Color.Black);
                                UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 8f, FontStyle.Regular));
                                UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabel, true);


                                // Labels 6-8 hold the first row's three cards. Label 9 is not used
                                // as a card because it is the second row's caption.
                                UpdateUI(nLovPrizeLab[6], eUpdateUI.SetLabel, new Point(76 + nX, 4));
                                UpdateUI(nLovPrizeLab[7], eUpdateUI.SetLabel, new Point(96 + nX, 4));
                                UpdateUI(nLovPrizeLab[8], eUpdateUI.SetLabel, new Point(116 + nX, 4));
                                for (int nTmp = 6; nTmp < 9; nTmp++)
                                {
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelColor, Color.Black);
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabel, true);
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 6f, FontStyle.Regular));
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelAutoSize, false);
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelImage, Resources.BetNumberRound_PK10);
                                }

                                // The second row mirrors the first: label 9 is the red "红:"
                                // caption and labels 10-12 hold three cards.
                                UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabel, new Point(56 + nX, 30));
                                UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabelImage, new Bitmap(10, 10));
                                UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabel, "红:");
                                UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabelColor, Color.Red);
                                UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 8f, FontStyle.Regular));
                                UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabel, true);


                                UpdateUI(nLovPrizeLab[10], eUpdateUI.SetLabel, new Point(76 + nX, 30));
                                UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabel, new Point(96 + nX, 30));
                                UpdateUI(nLovPrizeLab[12], eUpdateUI.SetLabel, new Point(116 + nX, 30));
                                for (int nTmp = 10; nTmp < 13; nTmp++)
                                {
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelColor, Color.Red);
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabel, true);
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 6f, FontStyle.Regular));
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelAutoSize, false);
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelImage, Resources.BetNumberRound_PK10);
                                }
                                // Tokens are space-separated card numbers, and the second pass
                                // maps them onto labels 6-8 and 10-12.
                                nPreStr = p_stPreCode.Split(' ');
                                break;
                            case "77":
                                // A negative offset moves the whole grid left. For example, 36 +
                                // nOffsetX gives x = 31 and 171 + nOffsetX gives x = 166.
                                int nOffsetX = -5;
                                // Ten labels in two rows of five. The x gaps are uneven here (35,
                                // 25, 40 and 35 before the offset), unlike the evenly spaced grids
                                // of the other types.
                                UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabel, new Point(36 + nOffsetX, 2));
                                UpdateUI(nLovPrizeLab[6], eUpdateUI.SetLabel, new Point(71 + nOffsetX, 2));
                                UpdateUI(nLovPrizeLab[7], eUpdateUI.SetLabel, new Point(96 + nOffsetX, 2));
                                UpdateUI(nLovPrizeLab[8], eUpdateUI.SetLabel, new Point(136 + nOffsetX, 2));
                                UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabel, new Point(171 + nOffsetX, 2));
                                UpdateUI(nLovPrizeLab[10], eUpdateUI.SetLabel, new Point(36 + nOffsetX, 30));
                                UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabel, new Point(71 + nOffsetX, 30));
                                UpdateUI(nLovPrizeLab[12], eUpdateUI.SetLabel, new Point(96 + nOffsetX, 30));
                                UpdateUI(nLovPrizeLab[13], eUpdateUI.SetLabel, new Point(136 + nOffsetX, 30));
                                UpdateUI(nLovPrizeLab[14], eUpdateUI.SetLabel, new Point(171 + nOffsetX, 30));

                                // Auto-size on, together with a blank bitmap, lets each label fit
                                // the caption or rank text written in the second pass instead of
                                // keeping a fixed slot.
                                for (int nTmp = 5; nTmp < 15; nTmp++)
                                {
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabel, true);
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelAutoSize, true);
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelImage, new Bitmap(10, 10));
                                    UpdateUI(nLovPrizeLab[nTmp], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 10f, FontStyle.Bold));
                                }

                                // Twenty space-separated card numbers are expected, and the second
                                // pass ignores any other count.
                                nPreStr = p_stPreCode.Split(' ');
                                break;
                            case "75":
                                // nInset pulls the four labels toward the centre. Left to right they
                                // sit at x = 23 ("龙:"), 66 (card 0), 121 ("虎:") and 163 (card 1).
                                int nInset = 15;
                                // Labels 0 and 1 are the two card slots, red and blue, with the
                                // round image and a 13pt font. Labels 2 and 3 are their captions,
                                // with a blank bitmap and a 15pt font.
                                UpdateUI(nLovPrizeLab[0], eUpdateUI.SetLabel, new Point(51 + nInset, 5));
                                UpdateUI(nLovPrizeLab[0], eUpdateUI.SetLabelColor, Color.Red);
                                UpdateUI(nLovPrizeLab[0], eUpdateUI.SetLabelImage, Resources.BetNumberRound);
                                UpdateUI(nLovPrizeLab[0], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 13f, FontStyle.Regular));
                                UpdateUI(nLovPrizeLab[0], eUpdateUI.SetLabel, true);

                                UpdateUI(nLovPrizeLab[1], eUpdateUI.SetLabel, new Point(178 - nInset, 5));
                                UpdateUI(nLovPrizeLab[1], eUpdateUI.SetLabelColor, Color.Blue);
                                UpdateUI(nLovPrizeLab[1], eUpdateUI.SetLabelImage, Resources.BetNumberRound);
                                UpdateUI(nLovPrizeLab[1], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 13f, FontStyle.Regular));
                                UpdateUI(nLovPrizeLab[1], eUpdateUI.SetLabel, true);

                                UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabel, new Point(8 + nInset, 5));
                                UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabelColor, Color.Red);
                                UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabel, "龙:");
                                UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabelImage, new Bitmap(10, 10));
                                UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 15f, FontStyle.Regular));
                                UpdateUI(nLovPrizeLab[2], eUpdateUI.SetLabel, true);

                                UpdateUI(nLovPrizeLab[3], eUpdateUI.SetLabel, new Point(136 - nInset, 5));
                                UpdateUI(nLovPrizeLab[3], eUpdateUI.SetLabelColor, Color.Blue);
                                UpdateUI(nLovPrizeLab[3], eUpdateUI.SetLabel, "虎:");
                                UpdateUI(nLovPrizeLab[3], eUpdateUI.SetLabelImage, new Bitmap(10, 10));
                                UpdateUI(nLovPrizeLab[3], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 15f, FontStyle.Regular));
                                UpdateUI(nLovPrizeLab[3], eUpdateUI.SetLabel, true);

                                // Split on spaces. The second pass writes token 0 to label 0 and
                                // token 1 to label 1.
                                nPreStr = p_stPreCode.Split(' ');
                                break;
                        }
                        break;
                    case "6":
                        // Seven slots from label 5 to label 11 in a single row at y = 13, with x
                        // stepping by 30 from 11.
                        UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabel, new Point(11, 13));
                        UpdateUI(nLovPrizeLab[6], eUpdateUI.SetLabel, new Point(41, 13));
                        UpdateUI(nLovPrizeLab[7], eUpdateUI.SetLabel, new Point(71, 13));
                        UpdateUI(nLovPrizeLab[8], eUpdateUI.SetLabel, new Point(101, 13));
                        UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabel, new Point(131, 13));
                        UpdateUI(nLovPrizeLab[10], eUpdateUI.SetLabel, new Point(161, 13));
                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabel, new Point(191, 13));
                        nPreStr = p_stPreCode.Split(' ');
                        // Each token gets a 30x30 slot with the LHC image. With auto-size off,
                        // that size holds whatever text is written later.
                        for (int i = 0; i < nPreStr.Length; i++)
                        {
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 10f, FontStyle.Regular));
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabelSize, new Size(30, 30));
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabelImage, Resources.BetNumberRound_LHC);
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabelAutoSize, false);
                            UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabel, true);
                        }

                        // Label 11, the seventh slot, is styled again after the loop. It is
                        // therefore set up and coloured red even when the code has fewer than
                        // seven tokens. With seven tokens, only the red colour differs from what
                        // the loop already set.
                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabelFontSize, new Font("微软雅黑", 10f, FontStyle.Regular));
                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabelSize, new Size(30, 30));
                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabelImage, Resources.BetNumberRound_LHC);
                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabelColor, Color.Red);
                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabelAutoSize, false);
                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabel, true);
                        break;
                    // Unknown types position nothing. Because nPreStr was already allocated, the
                    // second pass still runs and sets labWaitPrize's flag to false, leaving all
                    // prize labels in their reset state.
                    default:
                        break;
                }

                // Second pass: write text into the labels prepared above. nPreStr is never null
                // here, since it is either the allocated array or a Split result.
                if (nPreStr != null)
                {
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "0":
                        case "2":
                            // Exactly five tokens are needed. Any other count leaves the labels
                            // styled, with their text untouched.
                            if (nPreStr.Length == 5)
                            {
                                for (int i = 0; i < nPreStr.Length; i++)
                                {
                                    UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabel, nPreStr[i]);
                                }
                            }

                            break;
                        case "1":
                        case "4":
                            // Exactly three tokens are needed, matching the three positioned
                            // slots. For "123", labels 0-2 get "1", "2" and "3".
                            if (nPreStr.Length == 3)
                            {
                                for (int i = 0; i < nPreStr.Length; i++)
                                {
                                    UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabel, nPreStr[i]);
                                }
                            }
                            break;
                        case "3":
                            // No count check here: each comma-separated token goes to label i + 5,
                            // so "3,7,1" fills labels 5, 6 and 7.
                            for (int i = 0; i < nPreStr.Length; i++)
                            {
                                UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabel, nPreStr[i]);
                            }

                            break;
                        case "5":
                            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                            {
                                case "76":
                                    if (nLovPrizeLab.Count >= nPreStr.Length)
                                    {
                                        // nLabelOffset starts at 6 and grows by one after the
                                        // third card, stepping over caption label 9. For six
                                        // tokens, i = 0, 1, 2 go to labels 6, 7, 8, and i = 3, 4,
                                        // 5 go to labels 10, 11, 12.
                                        int nLabelOffset = 6;
                                        for (int i = 0; i < nPreStr.Length; i++)
                                        {
                                            // Each token must parse as an integer. A value of 54
                                            // or more leaves that label's text unchanged;
                                            // otherwise CardGame, indexed by the card number,
                                            // supplies the text.
                                            int nCard = Convert.ToInt32(nPreStr[i]);
                                            if (nCard < 54)
                                                UpdateUI(nLovPrizeLab[i + nLabelOffset], eUpdateUI.SetLabel, CardGame[nCard]);
                                            if (i == 2)
                                                nLabelOffset = nLabelOffset + 1;
                                        }
                                    }
                                    break;
                                case "77":
                                    // Only a full deal of 20 tokens is ranked. With any other
                                    // count, labels 5-14 keep the flag set in the first pass and
                                    // receive no new text.
                                    if (nPreStr.Length != 20)
                                    {
                                        break;
                                    }


                                    CardGameIdentify pCardGameIdentify = new CardGameIdentify();
                                    string[] stHands = new string[4] { "", "", "", "" };
                                    // Tokens are dealt in order into four hands of five: tokens
                                    // 0-4 form hand 0, 5-9 hand 1, 10-14 hand 2 and 15-19 hand 3.
                                    // Each hand is joined with single spaces and no trailing
                                    // space, for example "a b c d e".
                                    for (int index = 0; index < 5; ++index)
                                    {
                                        stHands[0] += nPreStr[index];
                                        stHands[1] += nPreStr[index + 5];
                                        stHands[2] += nPreStr[index + 10];
                                        stHands[3] += nPreStr[index + 15];
                                        if (index < 4)
                                        {
                                            stHands[0] += " ";
                                            stHands[1] += " ";
                                            stHands[2] += " ";
                                            stHands[3] += " ";
                                        }
                                    }
                                    // Each hand is ranked by PokerHandsRankingNiuNiu. CodeToSC
                                    // turns the resulting int[] into the string shown in the
                                    // label.
                                    int[] nBankerRanking = pCardGameIdentify.PokerHandsRankingNiuNiu(stHands[0]);
                                    int[] nPlayer1Ranking = pCardGameIdentify.PokerHandsRankingNiuNiu(stHands[1]);
                                    int[] nPlayer2Ranking = pCardGameIdentify.PokerHandsRankingNiuNiu(stHands[2]);
                                    int[] nPlayer3Ranking = pCardGameIdentify.PokerHandsRankingNiuNiu(stHands[3]);
                                    string stBankerRank = CodeToSC(nBankerRanking);
                                    string stPlayer1Rank = CodeToSC(nPlayer1Ranking);
                                    string stPlayer2Rank = CodeToSC(nPlayer2Ranking);
                                    string stPlayer3Rank = CodeToSC(nPlayer3Ranking);

                                    // Labels 5-14 alternate captions and ranks. Hand 0's rank goes
                                    // under "庄:" in label 6, and hands 1-3 go into labels 9, 11
                                    // and 14 after their "闲" captions. Labels 7 and 12 are cleared
                                    // to empty strings.
                                    UpdateUI(nLovPrizeLab[5], eUpdateUI.SetLabel, "庄:");
                                    UpdateUI(nLovPrizeLab[6], eUpdateUI.SetLabel, stBankerRank);
                                    UpdateUI(nLovPrizeLab[7], eUpdateUI.SetLabel, "");
                                    UpdateUI(nLovPrizeLab[8], eUpdateUI.SetLabel, "闲1:");
                                    UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabel, stPlayer1Rank);
                                    UpdateUI(nLovPrizeLab[10], eUpdateUI.SetLabel, "闲2:");
                                    UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabel, stPlayer2Rank);
                                    UpdateUI(nLovPrizeLab[12], eUpdateUI.SetLabel, "");
                                    UpdateUI(nLovPrizeLab[13], eUpdateUI.SetLabel, "闲3:");
                                    UpdateUI(nLovPrizeLab[14], eUpdateUI.SetLabel, stPlayer3Rank);

                                    // Hand 0 is compared with each of the other three hands
                                    // through getWhoWin, always with hand 0 as the first argument.
                                    string stPlayer1Result = pCardGameIdentify.getWhoWin(stHands[0], stHands[1]);
                                    string stPlayer2Result = pCardGameIdentify.getWhoWin(stHands[0], stHands[2]);
                                    string stPlayer3Result = pCardGameIdentify.getWhoWin(stHands[0], stHands[3]);

                                    // Hand 0's rank is always black. Each other rank turns red
                                    // when its getWhoWin result is "X" and gray for any other
                                    // result.
                                    UpdateUI(nLovPrizeLab[6], eUpdateUI.SetLabelColor, Color.Black);
                            
                                    if (stPlayer1Result == "X")
                                        UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabelColor, Color.Red);
                                    else
                                        UpdateUI(nLovPrizeLab[9], eUpdateUI.SetLabelColor, Color.Gray);

                                     if (stPlayer2Result == "X")
                                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabelColor, Color.Red);
                                    else
                                        UpdateUI(nLovPrizeLab[11], eUpdateUI.SetLabelColor, Color.Gray);

                                    if (stPlayer3Result == "X")
                                        UpdateUI(nLovPrizeLab[14], eUpdateUI.SetLabelColor, Color.Red);
                                    else
                                        UpdateUI(nLovPrizeLab[14], eUpdateUI.SetLabelColor, Color.Gray);
                                    break;
                                case "75":
                                    // Token i goes to label i, so token 0 fills the red slot and
                                    // token 1 the blue slot. The same 54 limit and CardGame lookup
                                    // as for id "76" apply.
                                    if (nLovPrizeLab.Count >= nPreStr.Length)
                                    {
                                        for (int i = 0; i < nPreStr.Length; i++)
                                        {
                                            int nCard = Convert.ToInt32(nPreStr[i]);
                                            if (nCard < 54)
                                                UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabel, CardGame[nCard]);
                                        }
                                    }
                                    break;
                            }
                            break;
                        case "6":
                            // Space-separated tokens go to labels from 5 on, the same slots the
                            // first pass set up for this type.
                            for (int i = 0; i < nPreStr.Length; i++)
                            {
                                UpdateUI(nLovPrizeLab[i + 5], eUpdateUI.SetLabel, nPreStr[i]);
                            }
                            break;
                    }

                    // Reached for every non-empty code, including unknown types and unmatched ids.
                    // labWaitPrize's flag is therefore false whenever a code was given.
                    UpdateUI(labWaitPrize, eUpdateUI.SetLabel, false);
                }
              
            }
            else
            {

                // Empty code: every prize label gets the false flag and labWaitPrize gets true,
                // the reverse of the non-empty path. No layout or text is touched here.
                for (int i = 0; i < nLovPrizeLab.Count; i++)
                {
                    UpdateUI(nLovPrizeLab[i], eUpdateUI.SetLabel, false);
                }

                UpdateUI(labWaitPrize, eUpdateUI.SetLabel, true);
            }
            
        }
    }
}
