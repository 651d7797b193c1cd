/*
 * Builds and sends app API requests for MainMgr: rebetting the selected project, relogging in,
 * refreshing the browser page, fetching help pictures and requesting issue info. Each HTTP request
 * is a controller/model pair plus name=value strings passed to m_oAPIExec with a callback
 * delegate. m_iProjectIndex selects the project from m_nLAllBetProject, and
 * m_isWaitNextIssueResponse marks an outstanding issue request.
 */
using LazyProject;
using System.Drawing;
using System.Runtime.CompilerServices;
using LitJson;

namespace GameBot
{
	public partial class MainMgr : BaseMgr
	{
		private void ReBet()
		{
			// m_oProjectBetExec turns the selected project into the totals and project string
			// posted below.
			dynamic ovBetProject = this.m_oProjectBetExec.Exec((ushort)eExec_ProjectBet.GetBetProject, new object[]
			{
				this.m_nLAllBetProject[this.m_iProjectIndex]
			});
			// Defaults to the current lottery's ID, replaced when the project's lottery name has
			// an entry in the name-to-ID map.
			string stLotteryId = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid;
			if (BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME.ContainsKey(this.m_nLAllBetProject[this.m_iProjectIndex].stlottery))
			{
				stLotteryId = BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[this.m_nLAllBetProject[this.m_iProjectIndex].stlottery];
			}
			HttpAPIParam httpAPIParam = new HttpAPIParam();
			httpAPIParam.m_stController = "app";
			httpAPIParam.m_stModel = "lotterybuy";
			httpAPIParam.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID);
			// Tracing is off, so the trace amount and number are sent as zero.
			httpAPIParam.m_nLstHttpParam.Add("app_istrace=no");
			httpAPIParam.m_nLstHttpParam.Add("app_stoptraceifwin=no");
			httpAPIParam.m_nLstHttpParam.Add("app_totalnum=" + ovBetProject.totalnum);
			httpAPIParam.m_nLstHttpParam.Add("app_totalamount=" + ovBetProject.totalamount);
			httpAPIParam.m_nLstHttpParam.Add("app_lotteryid=" + stLotteryId);
			httpAPIParam.m_nLstHttpParam.Add("app_projects[]=" + ovBetProject.stResult);
			httpAPIParam.m_nLstHttpParam.Add("app_totaltraceamount=0.000");
			httpAPIParam.m_nLstHttpParam.Add("app_totaltracenumber=0");
			httpAPIParam.m_nLstHttpParam.Add("app_currentissue=" + this.m_nLAllBetProject[this.m_iProjectIndex].stBetIssue);
			httpAPIParam.m_nLstHttpParam.Add("app_comefrom=5");
			if (this.m_isFakeBet)
			{
				httpAPIParam.m_nLstHttpParam.Add("app_fakebet=true");
			}
			MainMgr.display_method lvDisplayMethod = new MainMgr.display_method(this.F2RequestAutoBet_CallBack);
			// The request counter is raised before sending, whether or not the request succeeds.
			UserData.Instance.P_RW_I_REQUEST_API_COUNT++;
			dynamic ovRequestResult = this.m_oAPIExec.Exec((ushort)eExec_Http.RequestAPI, new object[]
			{
				httpAPIParam,
				lvDisplayMethod
			});
			// Only a failure reported by Exec is handled here; the server reply goes to
			// F2RequestAutoBet_CallBack.
			if (ovRequestResult.isResult == false)
			{
				this.m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
				return;
			}
		}

		/// <summary>
		/// Sets the auto-relogin flag, then reuses the ReLoginBtn receive path with the stored
		/// account and password, as if the button were pressed.
		/// </summary>
		private void ReLogin()
		{
			this.m_isAutoRelogin = true;
			this.Receive((ushort)eRecv_MainMgr.ReLoginBtn, new object[]
			{
				UserData.Instance.P_RW_ST_LOGIN_ACCOUNT,
				UserData.Instance.P_RW_ST_LOGIN_PASSWORD
			});
		}

		private void CheckIfDelayUpdateBetHistoryCount()
		{
			// Busy-waits until m_isNowCheckWin turns false, so the count update does not overlap a
			// win check; another thread must clear the flag.
			while (this.m_isNowCheckWin)
			{
			}
			this.UpdateBetHistoryCount();
		}

		private void KeepAliveBrowser()
		{
			// An empty stored URL means nothing is reloaded.
			if (UserData.Instance.P_RW_ST_NOW_BROWSER_URL != "")
			{
				UserData.Instance.P_R_BROWSER.Load(UserData.Instance.P_RW_ST_NOW_BROWSER_URL);
			}
		}

		private void DownLoadHelpPic()
		{
			if (UserData.Instance.P_RW_ST_NOW_LINK_COULD != "")
			{
				if (UserData.Instance.P_R_OV_HELP_IMG == null)
				{
					// The array is allocated once and sized to the name list, so slot i holds
					// picture i.
					UserData.Instance.P_R_OV_HELP_IMG = new Bitmap[UserData.Instance.P_RW_ST_HELP_PIC_NAME.Length];
				}
				for (int i = 0; i < UserData.Instance.P_RW_ST_HELP_PIC_NAME.Length; i++)
				{
					dynamic ovPicData = this.m_oAPIExec.Exec((ushort)eExec_Http.GetHelpPic, new object[]
					{
						UserData.Instance.P_RW_ST_NOW_LINK_COULD + UserData.Instance.P_RW_ST_HELP_PIC_NAME[i]
					});
					// A failed download leaves its slot unchanged, which is null on the first run.
					if (ovPicData.isResult == true)
					{
						Bitmap value = new Bitmap(ovPicData.ovPic);
						UserData.Instance.P_R_OV_HELP_IMG[i] = value;
					}
				}
			}
		}

		private void RequestNextIssueInfo()
		{
			if (UserData.Instance.P_RW_ST_SESSION_ID != "")
			{
				// The flag is set before sending and is cleared here only if Exec reports failure.
				this.m_isWaitNextIssueResponse = true;
				HttpAPIParam httpAPIParam = new HttpAPIParam();
				httpAPIParam.m_stController = "app";
				httpAPIParam.m_stModel = "issueinfo";
				httpAPIParam.m_nLstHttpParam.Add("app_lotteryid=" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);
				httpAPIParam.m_nLstHttpParam.Add("app_comefrom=5");
				httpAPIParam.m_nLstHttpParam.Add("app_count=" + BetData.Instance.P_RW_ISSUEINFO_MAX_COUNT);
				MainMgr.display_method lvDisplayMethod = new MainMgr.display_method(this.F2IssueInfo_CallBack);
				dynamic ovRequestResult = this.m_oAPIExec.Exec((ushort)eExec_Http.RequestAPI, new object[]
				{
					httpAPIParam,
					lvDisplayMethod
				});
				if (ovRequestResult.isResult == false)
				{
					this.m_isWaitNextIssueResponse = false;
				}
			}
			else
			{
				// Without a session ID, only a log line is written and no request is sent.
				Debug.Log("取得目前彩種獎期資訊失敗");
			}
		}
	}
}
