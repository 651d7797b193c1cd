/*
 * When the statistics button is clicked, the handler lists the bet record .ini files saved for the
 * logged-in account, the chosen lottery and the picked date, and orders them by their numeric
 * suffix. It loads the first file into the betting grid and builds a page selector with one entry
 * per file. It then reads the daily bet count records for that lottery and hands the entry for the
 * picked date to the statistics grid through UpdateUI. The paging controls become visible only
 * once the first page has been loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json;


using HtmlAgilityPack;
using System.Management;
using System.Runtime.InteropServices;




using System.Web.Script.Serialization;

using System.Security.Cryptography;
using System.Net.NetworkInformation;

using Microsoft.Win32;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Concurrent;
using LitJson;

using CefSharp.WinForms;
using System.ServiceProcess;
using System.Security.Principal;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;
namespace GameBot
{
    public partial class MainForm : BaseForm // Form
    {
        #region "btnStartStatistic_Click"
        /// <summary>
        /// The paging controls are hidden first and shown again only after page one is filled, so
        /// either early return leaves them hidden.
        /// </summary>
        private void btnStartStatistic_Click(object sender, EventArgs e)
        {
            List<string[]> nLst3DList = new List<string[]>();
            string strBetType = cbBetStyle.SelectedItem.ToString();
            SetBetRecordPagingControlVisible(false);
            // The grids and the page list are cleared before any lookup, so a search that finds
            // nothing leaves them empty rather than showing the previous result.
            dgvBettingList.Rows.Clear();
            dgvStatisticsList.Rows.Clear();
            cboBetRecordPageNum.Items.Clear();
             
           
            ExtenFileExec cExec_ExtenFile = new ExtenFileExec();
            // The folder is built from the account name and the lottery's SelectedValue. The
            // search is limited to "ini" files, with the date picker's text passed as the date.
            dynamic toGetTitleForName = cExec_ExtenFile.Exec(Convert.ToUInt16(eExec_ExtenFile.GetFolderContainFileName), eGetFolderContain.TodayFile,
                "ini",
                ".\\resource\\" +
                    UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + comboHistoryLottery.SelectedValue.ToString() + "\\",
                 dateTimePicker4.Text);
            // The field keeps this list so that page number N in the selector refers to the Nth
            // file in this order.
            m_nLstBetRecordFileByDate = toGetTitleForName.AllFileName as List<string>;
            //2016.05.10改變排序方式
            m_nLstBetRecordFileByDate = m_nLstBetRecordFileByDate.OrderBy(x => int.Parse(x.Split('_')
                .Last())).ToList();
            //數字要小在前面
            if (m_nLstBetRecordFileByDate.Count == 0)
            {
                Alert("查无资料");
                return;
            }
            // Only the first file in sorted order is read, which becomes page 1.
            dynamic toGetMaxNameForLastTitle = cExec_ExtenFile.Exec(Convert.ToUInt16(eExec_ExtenFile.GetIniFileContentByBetDetail),
                ".\\resource\\" +
                    UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + comboHistoryLottery.SelectedValue.ToString() + "\\",
                new string[] { m_nLstBetRecordFileByDate[0] });
            if (toGetMaxNameForLastTitle.isResult == false)
            {
				Alert("查无资料");
				return;
			}
            Dictionary<string, Dictionary<string, string>> toGetRecordDailyCount = new Dictionary<string, Dictionary<string, string>>();
			// The file content arrives as a nested string dictionary and is passed unchanged to
			// ProcessBetRecordToDgv with the bet style.
			toGetRecordDailyCount = toGetMaxNameForLastTitle.AllFileName as Dictionary<string, Dictionary<string, string>>;
			ProcessBetRecordToDgv(nLst3DList, strBetType, toGetRecordDailyCount);
			SetBetRecordPagingControlVisible(true);
			//增加Paging的相關控制Item
			int[] totalPage = Enumerable.Range(1, m_nLstBetRecordFileByDate.Count).ToArray();
			// With three files, the selector gets "1", "2" and "3". Index 0 is then selected to
			// match the page just loaded.
			cboBetRecordPageNum.Items.AddRange(totalPage.Select(x => x.ToString()).ToArray());
			cboBetRecordPageNum.SelectedIndex = 0;
			labBetRecordTotalPageNum.Text = "共有 " + m_nLstBetRecordFileByDate.Count + "页投注资料";
            //開始紀錄投注紀錄
            Dictionary<string,BetDailyCountRecord> nLstBetDailyCount = new Dictionary<string, BetDailyCountRecord>();
            // All daily count records for the lottery are read from the betcountrecord folder. If
            // the result is false, nLstBetDailyCount stays empty.
            dynamic toGetBetDailyCount = cExec_ExtenFile.Exec(Convert.ToUInt16(eExec_ExtenFile.GetIniFileContentByDynamic1),
                ".\\resource\\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betcountrecord\\" +
                    comboHistoryLottery.SelectedValue.ToString());
            Dictionary<string, string> nGetFileContentForBetDaiy = new Dictionary<string, string>();
            if (toGetBetDailyCount.isResult == true)
            {
                Dictionary<string, dynamic> nLstBetDailyCountTmp = toGetBetDailyCount.AllFileName as Dictionary<string, dynamic>;
                foreach (var item in nLstBetDailyCountTmp)
                {
                    try
                    {
                        // The key must equal the date picker's text exactly, so the stored keys
                        // and the picker must use the same date format.
                        if (item.Key == dateTimePicker4.Text)
                        {

                            //找到了
                            BetDailyCountRecord nSingleRecord = new BetDailyCountRecord();
                            //2016.05.21增加其餘統計變數
                            nSingleRecord.FakeBetAllTimes = Convert.ToInt32((item.Value).FakeBetAllTimes.ToString());
                            nSingleRecord.FakeTotalBetAmount = Convert.ToDouble((item.Value).FakeTotalBetAmount);
                            nSingleRecord.FakeGetPrizeTimes = Convert.ToInt32((item.Value).FakeGetPrizeTimes.ToString());
                            nSingleRecord.FakeNoPrizeTimes = Convert.ToInt32((item.Value).FakeNoPrizeTimes.ToString());
                            nSingleRecord.FakeGetMaxAmount = Convert.ToDouble((item.Value).FakeGetMaxAmount.ToString());
                            nSingleRecord.FakeLoseMaxAmount = Convert.ToDouble((item.Value).FakeLoseMaxAmount.ToString());
                            nSingleRecord.FakeFinalAmount = Convert.ToDouble((item.Value).FakeFinalAmount.ToString());
                            nSingleRecord.FakeErrorTimes = Convert.ToInt32((item.Value).FakeErrorTimes.ToString());
                            nSingleRecord.FakeExpiredTimes = Convert.ToInt32((item.Value).FakeExpiredTimes.ToString());

                            nSingleRecord.RealBetAllTimes = Convert.ToInt32((item.Value).RealBetAllTimes.ToString());
                            nSingleRecord.RealTotalBetAmount = Convert.ToDouble((item.Value).RealTotalBetAmount.ToString());
                            nSingleRecord.RealGetPrizeTimes = Convert.ToInt32((item.Value).RealGetPrizeTimes.ToString());
                            nSingleRecord.RealNoPrizeTimes = Convert.ToInt32((item.Value).RealNoPrizeTimes.ToString());
                            nSingleRecord.RealGetMaxAmount = Convert.ToDouble((item.Value).RealGetMaxAmount.ToString());
                            nSingleRecord.RealLoseMaxAmount = Convert.ToDouble((item.Value).RealLoseMaxAmount.ToString());
                            nSingleRecord.RealFinalAmount = Convert.ToDouble((item.Value).RealFinalAmount.ToString());
                            nSingleRecord.RealErrorTimes = Convert.ToInt32((item.Value).RealErrorTimes.ToString());
                            nSingleRecord.RealExpiredTimes = Convert.ToInt32((item.Value).RealExpiredTimes.ToString());

                            nLstBetDailyCount.Add(item.Key.ToString(), nSingleRecord);
                        }

                    }
                    catch { }

                }
            }

            // The date, the bet style and the filtered records are packed in this order as the
            // arguments for the statistics update.
            object[] toUpd_DataGridViewDiplay_Statistics = new object[] { dateTimePicker4.Text, strBetType, nLstBetDailyCount };

            if (toUpd_DataGridViewDiplay_Statistics.Length == 0)
            {
                Alert("该分页无" + cbBetStyle.Text + "资料");
            }
            // The packed arguments go to the statistics grid under the AddStatisticsHistory
            // action.
            UpdateUI(dgvStatisticsList, eUpdateUI.AddStatisticsHistory, toUpd_DataGridViewDiplay_Statistics);
        }
        #endregion
    }
}
