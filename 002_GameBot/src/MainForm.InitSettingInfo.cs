/*
 * Loads the per-account betting settings from an INI file into a new SettingInfo, mirrors each
 * value onto the form's controls, and falls back to fixed defaults when the file cannot be read.
 * The finished object is stored on the BetData singleton, and four of its flags are then pushed to
 * the main manager through m_oMgr.Receive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CefSharp;
using CefSharp.WinForms;
using GameBot;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {

        #region 初始化SettingInfo
        /// <summary>
        /// 初始化SettingInfo
        /// </summary>
        private void InitSettingInfo()
        {
            SettingInfo oSettingInfo = new SettingInfo();
            ExtenFileExec oExtenFileExec = new ExtenFileExec();
            // The settings path is built from the logged-in account name, so each account reads
            // its own Setting file under resource.
            dynamic objRecvSettingInfo = oExtenFileExec.Exec((ushort)(eExec_ExtenFile.GetIniFileContentByDynamic1), @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\Setting");

            if (objRecvSettingInfo.isResult == true)
            {
                Dictionary<string, object> SettingIniFile = objRecvSettingInfo.AllFileName as Dictionary<string, object>;

                // Each entry overwrites the same oSettingInfo and the same controls, so if the
                // file yields several entries, the last one read wins.
                foreach (KeyValuePair<string, dynamic> o in SettingIniFile)
                {
                    // Each key has its own try block. A missing or unconvertible key is logged and
                    // skipped, leaving that field at its earlier value, and the remaining keys are
                    // still read.
                    try
                    {
                        oSettingInfo.iLotteryID = Convert.ToInt32(o.Value.LotteryID);
                    }
                    catch
                    {
                        Debug.Log("讀取預設值iLotteryID錯誤!!!");
                    }

                    try
                    {
                        oSettingInfo.isRealBet = Convert.ToBoolean(Convert.ToBoolean(o.Value.RealBet));
                        // The real and fake checkboxes are set as opposites, and the label below
                        // shows the matching mode.
                        UpdateUI(chkRealBet, eUpdateUI.SetChecked, ((oSettingInfo.isRealBet == true) ? (true) : (false)));
                        UpdateUI(chkFakeBet, eUpdateUI.SetChecked, ((oSettingInfo.isRealBet == false) ? (true) : (false)));

                        if (oSettingInfo.isRealBet == false)
                            UpdateUI(labFakeOrReal, eUpdateUI.SetLabel, "模拟投注");
                        else
                            UpdateUI(labFakeOrReal, eUpdateUI.SetLabel, "真实投注");
                    }
                    catch
                    {
                        Debug.Log("讀取預設值isRealBet錯誤!!!");
                    }

                    try
                    {
                        oSettingInfo.isFailStopBet = Convert.ToBoolean(Convert.ToBoolean(o.Value.FailStopBet));
                        UpdateUI(chkFailStop, eUpdateUI.SetChecked, ((oSettingInfo.isFailStopBet == true) ? (true) : (false)));
                    }
                    catch
                    {
                        Debug.Log("讀取預設值isFailStopBet錯誤!!!");
                    }

                    try
                    {
                        oSettingInfo.isPauseStopBet = Convert.ToBoolean(Convert.ToBoolean(o.Value.PauseStopBet));
                        UpdateUI(chkPauseStop, eUpdateUI.SetChecked, ((oSettingInfo.isPauseStopBet == true) ? (true) : (false)));
                    }
                    catch
                    {
                        Debug.Log("讀取預設值isPauseStopBet錯誤!!!");
                    }

                    try
                    {
                        oSettingInfo.isAutoStartBet = Convert.ToBoolean(Convert.ToBoolean(o.Value.AutoStartBet));
                        // A successful read is immediately replaced by false, so chkAutoStart is
                        // left unchecked whatever the file holds. If the conversion throws, this
                        // line is skipped.
                        oSettingInfo.isAutoStartBet = false;
                        UpdateUI(chkAutoStart, eUpdateUI.SetChecked, ((oSettingInfo.isAutoStartBet == true) ? (true) : (false)));
                    }
                    catch
                    {
                        Debug.Log("讀取預設值isAutoStartBet錯誤!!!");
                    }

                    try
                    {
                        oSettingInfo.isAutoStopBet = Convert.ToBoolean(Convert.ToBoolean(o.Value.AutoStopBet));
                        UpdateUI(chkAutoStop, eUpdateUI.SetChecked, ((oSettingInfo.isAutoStopBet == true) ? (true) : (false)));
                    }
                    catch
                    {
                        Debug.Log("讀取預設值isAutoStopBet錯誤!!!");
                    }

                    try
                    {
                        oSettingInfo.iShowBetCount = Convert.ToInt32(Convert.ToInt32(o.Value.ShowBetCount));
                        // The count of bet-log rows to show is copied into the numBetLogCount
                        // spinner.
                        UpdateUI(numBetLogCount, eUpdateUI.SetValue, oSettingInfo.iShowBetCount);
                    }
                    catch
                    {
                        Debug.Log("讀取預設值iShowBetCount錯誤!!!");
                    }

                    try
                    {
                        oSettingInfo.isResetDoubleWhenLag = Convert.ToBoolean(Convert.ToBoolean(o.Value.ResetDoubleWhenLag));
                        UpdateUI(checkBox1, eUpdateUI.SetChecked, ((oSettingInfo.isResetDoubleWhenLag == true) ? (true) : (false)));
                    }
                    catch
                    {
                        Debug.Log("讀取預設值isResetDoubleWhenLag錯誤!!!");
                        // Unlike the other keys, a bad or missing value here is set to true rather
                        // than left unchanged.
                        oSettingInfo.isResetDoubleWhenLag = true;
                    }
                }
            }
            else
            {
                // When the file cannot be read, the lottery comes from the current lottery detail
                // and no controls are updated. iDelayBetSec is assigned only in this branch.
                oSettingInfo.iLotteryID = Convert.ToInt32(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);
                oSettingInfo.isRealBet = false;
                oSettingInfo.isFailStopBet = false;
                oSettingInfo.isPauseStopBet = false;
                oSettingInfo.isAutoStartBet = false;
                oSettingInfo.isAutoStopBet = false;
                oSettingInfo.iShowBetCount = 30;
                oSettingInfo.iDelayBetSec = 1;
                oSettingInfo.isResetDoubleWhenLag = true;
            }

            // The object is published before the manager calls below, so anything they trigger can
            // already read the new settings from BetData.
            BetData.Instance.P_RW_SETTING_INFO = oSettingInfo;

            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FailStop), oSettingInfo.isFailStopBet);
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2PauseStop), oSettingInfo.isPauseStopBet);
            // The manager takes a fake-bet flag, so the real-bet value is inverted: for example,
            // isRealBet true sends false. The auto-start, auto-stop and show-count settings are
            // not passed to the manager here.
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeBet), (oSettingInfo.isRealBet == false) ? (true) : (false));
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2ResetDoubleWhenLag), oSettingInfo.isResetDoubleWhenLag);
        }
        #endregion

    }

}
