/*
 * Deletes a chosen lottery's bet-record files dated on or before a cutoff set a given number of
 * days back, after the user confirms in a dialog. Each file name in the account's betrecord folder
 * for that lottery begins with a yyyy-MM-dd date. Each distinct date that is removed is then
 * passed to ExtenFileExec to delete the matching section from that lottery's betcountrecord data.
 * When the cleared lottery is the one BetData currently holds, BetData's daily totals are rebuilt
 * from the sections that remain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        private void btnContainRecrod_Click(object sender, EventArgs e)
        {
            // The guard applies only when the lottery selector is disabled and the history lottery
            // matches BetData's active lottery. Other lotteries can still be cleared at that time.
            if (!this.comboSelectLottery.Enabled && (this.comboHistoryLottery.SelectedValue.ToString() == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString()))
            {
                this.Alert("自动投注或切换彩种时不可删除当前彩种纪录");
            }
            else
            {
                AskDeleteForm form = new AskDeleteForm();
                // The item is cast to LotteryData only for its display name. The selected value is
                // used separately as the folder and section key.
                LotteryData data = this.comboHistoryLottery.Items[this.comboHistoryLottery.SelectedIndex] as LotteryData;
                // The static field is set before the grid check and the dialog, so it is updated
                // even when nothing is shown or the user cancels.
                s_stDelFileName = data.cnname + "删除" + this.numContainRecrod.Value.ToString() + "几天前记录";
                // If the program grid has no rows, the dialog never opens and nothing is deleted.
                if (this.dgvProgramList.RowCount > 0)
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        Debug.Log("<" + data.cnname + "> 删除" + this.numContainRecrod.Value.ToString() + "天前記錄");
                        // Formatting to a date string and parsing it back drops the time of day.
                        // With 7 days at 15:30 on the 10th, the cutoff becomes 00:00 on the 3rd.
                        string betsTime = DateTime.Now.ToString("yyyy-MM-dd");
                        DateTime cutoffDate = Convert.ToDateTime(betsTime);
                        cutoffDate = cutoffDate.AddDays(0 - Convert.ToInt32(this.numContainRecrod.Value));

                        // The cutoff is kept as text and parsed again at every comparison, so both
                        // conversions use the current culture.
                        string cutoffDateText = cutoffDate.ToString();

                        string path = @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + this.comboHistoryLottery.SelectedValue.ToString() + @"\";
                        // If the lottery has no folder, the handler returns before the count
                        // records are touched.
                        if (!Directory.Exists(path))
                        {
                            Debug.Log("尚無遊戲資料夾");
                            return;
                        }
                        DirectoryInfo DirInfo = new DirectoryInfo(path);

                        ExtenFileExec ExtenExec = new ExtenFileExec();
                        List<string> ExistIni = new List<string>();

                        foreach (var fileOperate in DirInfo.GetFiles())
                        {
                            // The part of the name before the first dot should be the date. Names
                            // of 12 or more characters have a suffix after an underscore, which is
                            // cut so only the date is left.
                            int dotIndex = fileOperate.Name.IndexOf(".");
                            string orgName = fileOperate.Name.Remove(dotIndex);
                            if (orgName.Length >= 12)
                            {
                                orgName = orgName.Substring(0, orgName.IndexOf('_'));
                            }
                            //截掉副檔名 為yyyy-MM-dd

                            if (Convert.ToDateTime(orgName) <= Convert.ToDateTime(cutoffDateText))
                            {
                                if (File.Exists(@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + this.comboHistoryLottery.SelectedValue.ToString() + @"\" + fileOperate.Name))
                                {
                                    File.Delete(@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + this.comboHistoryLottery.SelectedValue.ToString() + @"\" + fileOperate.Name);
                                }

                                // ExistIni holds each date only once, even when several files
                                // share it. IsExist turns false when the date is already listed.
                                bool IsExist = true;
                                for (int i = 0; i < ExistIni.Count; i++)
                                {
                                    if (ExistIni[i] == orgName)
                                        IsExist = false;
                                }

                                if (IsExist)
                                    ExistIni.Add(orgName);
                            }

                        }

                        // Each collected date names a section to delete from this lottery's entry
                        // under betcountrecord.
                        for (int i = 0; i < ExistIni.Count; i++)
                        {
                            ExtenExec.Exec(Convert.ToUInt16(eExec_ExtenFile.DelIniFileSection),
                                           @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcountrecord\",
                                                         this.comboHistoryLottery.SelectedValue.ToString(),
                                                         ExistIni[i]);
                        }

                        // Only the lottery that is active in BetData has its in-memory daily
                        // totals reloaded. Totals for other lotteries stay as they were.
                        if (this.comboHistoryLottery.SelectedValue.ToString() == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                        {
                            ExtenFileExec ef = new ExtenFileExec();
                            dynamic list = ef.Exec(Convert.ToUInt16(eExec_ExtenFile.GetIniFileContentByDynamic1),
                                     @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcountrecord\" + this.comboHistoryLottery.SelectedValue.ToString());

                            Dictionary<string, string> lst = new Dictionary<string, string>();
                            // The totals are cleared only when the read succeeds. On failure, the
                            // previous totals are kept.
                            if (list.isResult == true)
                            {
                                BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.Clear();
                                Dictionary<string, object> AllFileName = list.AllFileName as Dictionary<string, object>;
                                // Each key in AllFileName is a remaining section name, and its
                                // value exposes the count fields as dynamic members.
                                foreach (KeyValuePair<string, dynamic> kvp in AllFileName)
                                {
                                    BetDailyCountRecord bdcr = new BetDailyCountRecord();
                                    // A missing or unparsable field, or a key already present on
                                    // Add, makes the catch skip that section silently, so it is
                                    // left out of the totals.
                                    try
                                    {
                                        bdcr.FakeBetAllTimes = Convert.ToInt32(kvp.Value.FakeBetAllTimes.ToString());
                                        bdcr.FakeTotalBetAmount = Convert.ToDouble(kvp.Value.FakeTotalBetAmount);
                                        bdcr.FakeGetPrizeTimes = Convert.ToInt32(kvp.Value.FakeGetPrizeTimes.ToString());
                                        bdcr.FakeNoPrizeTimes = Convert.ToInt32(kvp.Value.FakeNoPrizeTimes.ToString());
                                        bdcr.FakeGetMaxAmount = Convert.ToDouble(kvp.Value.FakeGetMaxAmount.ToString());
                                        bdcr.FakeLoseMaxAmount = Convert.ToDouble(kvp.Value.FakeLoseMaxAmount.ToString());
                                        bdcr.FakeFinalAmount = Convert.ToDouble(kvp.Value.FakeFinalAmount.ToString());
                                        bdcr.FakeErrorTimes = Convert.ToInt32(kvp.Value.FakeErrorTimes.ToString());
                                        bdcr.FakeExpiredTimes = Convert.ToInt32(kvp.Value.FakeExpiredTimes.ToString());

                                        bdcr.RealBetAllTimes = Convert.ToInt32(kvp.Value.RealBetAllTimes.ToString());
                                        bdcr.RealTotalBetAmount = Convert.ToDouble(kvp.Value.RealTotalBetAmount.ToString());
                                        bdcr.RealGetPrizeTimes = Convert.ToInt32(kvp.Value.RealGetPrizeTimes.ToString());
                                        bdcr.RealNoPrizeTimes = Convert.ToInt32(kvp.Value.RealNoPrizeTimes.ToString());
                                        bdcr.RealGetMaxAmount = Convert.ToDouble(kvp.Value.RealGetMaxAmount.ToString());
                                        bdcr.RealLoseMaxAmount = Convert.ToDouble(kvp.Value.RealLoseMaxAmount.ToString());
                                        bdcr.RealFinalAmount = Convert.ToDouble(kvp.Value.RealFinalAmount.ToString());
                                        bdcr.RealErrorTimes = Convert.ToInt32(kvp.Value.RealErrorTimes.ToString());
                                        bdcr.RealExpiredTimes = Convert.ToInt32(kvp.Value.RealExpiredTimes.ToString());

                                        BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.Add(kvp.Key.ToString(), bdcr);
                                    }
                                    catch { }
                                }
                            }
                        }

                        // The dialog is disposed here, on the confirmed path, after the files and
                        // totals are updated.
                        form.Dispose();
                    }
                }
            }
        }
    }
}
