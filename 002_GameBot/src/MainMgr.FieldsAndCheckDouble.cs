/*
 * Holds the state of the automatic betting manager, and in CheckDouble works out a bet project's
 * next stake multiplier once its result has been checked. CheckDouble reads and writes project
 * objects in m_nLAllBetProject by index and the matching entry of the shared bet record list in
 * BetData, so both indexes must point into those lists. A project's stake grows either by a
 * formula (multiply, then add, then cap) or by stepping through a comma-separated custom list.
 * Projects with a nonzero iProjectID and iDoubleType 1 instead drop back to the first stake. One
 * issue never advances a stake twice, because the issue is stored in stDoubleIssue, and
 * m_nLiAlreadyCheckWinOrLoseProject keeps the lose count from rising again while it holds a
 * project's index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using System.Security.Cryptography;
using HtmlAgilityPack;

namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        #region Member

        /// <summary>
        /// The main window is created as a field initializer, so each MainMgr builds its own
        /// MainForm when it is constructed.
        /// </summary>
        MainForm m_ovMainForm = new MainForm();
        
        //是否下假注
        private bool m_isFakeBet = true;
        private bool m_isFailStop = false;
        private bool m_isPauseStop = false;

        //目前執行專案下注的編號(0 ~ 4)
        private int m_iProjectIndex = 0;

        //每一項專案依照Round數而劃分的下注表格
        private Dictionary<string, Int32[]> m_nDstRoundProjectTimes = new Dictionary<string, Int32[]>();
        //每一項專案依照Round數而劃分的下注表格最大值
        private Dictionary<string, Int32> m_nDstMaxRoundProjectTimes = new Dictionary<string, Int32>();

        //是否執行自動下注
        private bool m_isRunAutoBet = false;
        //是否正在等待下注回應
        private bool m_isWaitBetResponse = false;    
        //是否正在等待下一期開獎結果
        private bool m_isWaitNextIssueResponse = false;
        //是否等待使用其他傳送下注的方式
        private bool m_isWaitOtherLotteryMethod = false;
        //是否正在判斷中獎或沒中獎
        private bool m_isNowCheckWin = false;        
        //是否在斷線時會自動登入?
        private bool m_isAutoRelogin = false;
        //是否要求取消下注
        private bool m_isRequestCancelBet = false;
        //是否要求登出
        private bool m_isAskLogout = false;
        //利用伺服器查詢下一場時要等待幾秒鐘
        private int m_iRequestNextBetTimes = 0;    
        //完成下注後是否要重新下注
        private int m_iReBet = 0;

        //是否重置雙注
        private bool m_isResetDouble = true;

        //手動執行自動下注的次數
        private int m_iAutoBetBtnPressIndex = 0;

        //目前正在下注的專案數量
        private int m_iBetProjectCount = 0;
        //目前下注中限制剩餘的數量
        private int m_iProjectLimitCount = 0;
            
        //以下八個變數是用來遊戲停止條件的判斷
        private double m_dOnTimeRealWin = 0;
        private double m_dOnTimeFakeWin = 0;
        private double m_dMoreThanOnTimeRealWin = 0;
        private double m_dLossThanOnTimeRealWin = 0;      
        private double m_dFakeLoseLimit = 0;
        private double m_dFakeWinLimit = 0;
        private double m_dRealLoseLimit = 0;
        private double m_dRealWinLimit = 0;

        //下假注與真注的差額
        private double m_dFakeRealChangeCash = 0;

        //正在執行自動下注的期數
        private string m_stRunIssueOnTime = "";

        //是否以假注轉真注的及時指標
        private bool m_isFakeBetOnTime = false;

        //是否需要更新下注歷史
        private bool m_isUpdateBetHistory = true;
        
        //所有進行下注的專案陣列
        private List<RandomNumberProject> m_nLAllBetProject = new List<RandomNumberProject>();
        //其他的投注方式
        private Dictionary<string, OtherBetUse> m_nDoOtherBet_ = new Dictionary<string, OtherBetUse>();
        //已經計算過輸贏的專案
        private List<int> m_nLiAlreadyCheckWinOrLoseProject = new List<int>();

        private List<CheckWinPool> m_nLoCheckWinPool = new List<CheckWinPool>();
        //用來計算錯誤次數
        private int m_iErrorCount = 0;
        //用來計算倍投次數
        private int m_iReLoseCount = 0;
        //用來計算重新計算中獎次數
        private int m_iReWinCount = 0;       
        #endregion

        #region CheckDouble()

        /// <summary>
        /// 依照隨機專案來判斷是否要繼續雙倍下注
        /// </summary>
        private void CheckDouble(int p_iProjectIndex, int p_iIndex)
        {            
            //專案編號等於-1為沒下此專案
            if (p_iProjectIndex > -1)
            {
                //不重複計算
                if (!m_nLiAlreadyCheckWinOrLoseProject.Contains(p_iProjectIndex))
                {
                    // The loss is counted at most once per project, because the index is added to
                    // the list right after. Later calls for the same project skip this step, but
                    // they still copy the current count into the bet record below.
                    m_nLAllBetProject[p_iProjectIndex].iReLoseCount++;
                    // This method only adds to the list and never removes from it. As long as the
                    // index stays in the list, repeated calls leave iReLoseCount unchanged.
                    m_nLiAlreadyCheckWinOrLoseProject.Add(p_iProjectIndex);
                }

                //下注歷史增加輸之次數
                BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[p_iIndex].iReLose = m_nLAllBetProject[p_iProjectIndex].iReLoseCount;

                //之下注專案為使用雙注，且專案要求使用雙倍模式，且過期下注的期數跟專案為同一實數，且記錄的雙倍期數跟已中過的期數不同
                if (
                	(m_nLAllBetProject[p_iProjectIndex].isContiuneDouble) && 
	                (m_nLAllBetProject[ p_iProjectIndex ].iAutoBetBtnPressIndex == m_iAutoBetBtnPressIndex) && 
	                (m_nLAllBetProject[ p_iProjectIndex ].stDoubleIssue != BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[ p_iIndex ].stIssue )
                )
                {                    
                    // The issue is stored before the stake changes, so a second call for the same
                    // issue fails the check above and one issue advances the stake at most once.
                    // The four values below are rounded half away from zero, so 2.5 becomes 3 and
                    // the formula works on whole numbers.
                    m_nLAllBetProject[p_iProjectIndex].stDoubleIssue = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[p_iIndex].stIssue;

                    //取得固定雙倍次數
                    double l_iBetDouble = Math.Round(m_nLAllBetProject[p_iProjectIndex].iBetDouble, 0, MidpointRounding.AwayFromZero);
                    //允許最大雙倍次數
                    double l_iMaxBetDouble = Math.Round(m_nLAllBetProject[p_iProjectIndex].dNowMaxBetDouble, 0, MidpointRounding.AwayFromZero);
                    //雙倍系數
                    double iContiuneDoubleNum = Math.Round(m_nLAllBetProject[p_iProjectIndex].iContiuneDoubleNum, 0, MidpointRounding.AwayFromZero);
                    //累加數量
                    double l_iContiuneAddNum = Math.Round(m_nLAllBetProject[p_iProjectIndex].iContiuneAddNum, 0, MidpointRounding.AwayFromZero);

                    //自定雙倍參數
                    string[] l_stFreeDouble = m_nLAllBetProject[p_iProjectIndex].stNowFreeDouble.Split(',');

                    //如果下注的是大彩金第二期
                    if (m_nLAllBetProject[p_iProjectIndex].iProjectID != 0 && m_nLAllBetProject[p_iProjectIndex].iDoubleType == 1)
                    {
                        //將自定雙倍索引設定為0
                        m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble = 0;

                        //如果沒有設定自定雙倍
                        if (!m_nLAllBetProject[p_iProjectIndex].isFreeDouble)
                        {
                            //變成投注第一期注額
                            m_nLAllBetProject[p_iProjectIndex].iNowBetDouble = l_iBetDouble;
                        }
                        else
                        {
                            //使用自定義注額的第一個參數，做為投注的下一期注數
                            m_nLAllBetProject[p_iProjectIndex].iNowBetDouble = Convert.ToDouble(l_stFreeDouble[0]);
                        }
                    }
                    else
                    {
                        //沒有使用自定雙倍
                        if (!m_nLAllBetProject[p_iProjectIndex].isFreeDouble)
                        {
                            //將自定雙倍索引設定為0
                            m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble = 0;

                            //求出下一期數目
                            m_nLAllBetProject[p_iProjectIndex].iNowBetDouble = (m_nLAllBetProject[p_iProjectIndex].iNowBetDouble * iContiuneDoubleNum) + l_iContiuneAddNum;

                            //檢查下期的最大值不可以大於n次雙倍後的結果
                            double l_dMaxNum = l_iBetDouble;
                            // The cap comes from applying the same step iBetCount times to the
                            // base stake. With base 1, multiplier 2, add 0 and iBetCount 3, the
                            // cap goes 1, 2, 4, 8. A current stake of 8 gives 16 from the formula,
                            // which the check below lowers to 8. If iBetCount is 0 or less, the
                            // loop does not run and the cap is the base stake itself.
                            for (int iSearchDouble = 0, iSearchDoubleLen = m_nLAllBetProject[p_iProjectIndex].iBetCount; iSearchDouble < iSearchDoubleLen; iSearchDouble++)
                            {
                                //求出n次雙倍後的結果
                                l_dMaxNum = (l_dMaxNum * iContiuneDoubleNum) + l_iContiuneAddNum;
                            }
                                                        
                            //如果求出的結果大於最大雙倍後的結果則指定為最大雙倍後的結果
                            if (m_nLAllBetProject[p_iProjectIndex].iNowBetDouble > l_dMaxNum) m_nLAllBetProject[p_iProjectIndex].iNowBetDouble = l_dMaxNum;

                            //檢查下期的值不可以大於可以投注的最大值
                            if (m_nLAllBetProject[p_iProjectIndex].iNowBetDouble > l_iMaxBetDouble)
                            {   
                                //求出的數目大於指定的最大值則變成投注第一期注額
                                if (m_nLAllBetProject[p_iProjectIndex].isRepeatDouble)
                                {               
                                    // With isRepeatDouble, a stake above the allowed maximum
                                    // starts the sequence over at the base stake. In the example
                                    // above with a maximum of 5, the stake of 8 falls back to 1.
                                    m_nLAllBetProject[p_iProjectIndex].iNowBetDouble = l_iBetDouble;
                                }
                                else
                                {
                                    // Without isRepeatDouble the stake is clamped to the maximum,
                                    // 5 in that example. Every later call multiplies from 5 again
                                    // and lands back on 5, so the stake stays pinned there.
                                    m_nLAllBetProject[p_iProjectIndex].iNowBetDouble = l_iMaxBetDouble;
                                } 
                            }
                        }
                        //如果有設定自定雙倍
                        else
                        {
                            //尚未到達自定陣列的最後一個值
                            if (m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble < l_stFreeDouble.Length - 1)
                            {
                                //將自定雙倍索引加1
                                m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble++;
                                
                                //依照索引來決定下一期的注數(EX：1,2,4,8索引值為２則下一期注數為４倍)
                                Debug.Log("目前要跑索引" + m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble);
                                // The index can reach at most Length - 1 here, since it was below
                                // that before the increment. Capping it at iBetCount can lower it
                                // further: with "1,2,4,8" and iBetCount 2, the index goes 1, 2 and
                                // then is held at 2. The stake therefore stops at 4 even though 8
                                // follows, and because the index never reaches the last entry, the
                                // isRepeatDouble reset in the else branch is never taken.
                                int iMaxRound = m_nLAllBetProject[p_iProjectIndex].iBetCount;
                                Debug.Log("輪數" + iMaxRound);
                                //索引不可超過輪數
                                 if (m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble > iMaxRound)
                                 m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble = iMaxRound;
                            }
                            //已經到達自定陣列的最後一個值
                            else
                            {
                                //如果是重複自定倍數，則將自定倍數索引重置為0
                                if (m_nLAllBetProject[p_iProjectIndex].isRepeatDouble)
                                {
                                    //將自定雙倍索引設定為0
                                    m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble = 0;
                                }
                            }

                            //依照索引更改下期的注數
                            m_nLAllBetProject[ p_iProjectIndex ].iNowBetDouble = Convert.ToDouble( l_stFreeDouble[ m_nLAllBetProject[p_iProjectIndex].iNowIndexFreeDouble ] );
                        }
                    }
                }
            }
        }

        #endregion     
    }
}
