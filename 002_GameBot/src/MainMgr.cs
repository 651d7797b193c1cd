/*
 * Prepares and shows the main form: Init hands this manager to the form, and View derives
 * per-account folder paths, logs the current connection, resets logout and error state, starts a
 * background help-image download, then shows or hides the form.
 */
namespace GameBot {
	using CefSharp;

	/// <summary>
	/// Main函式管理者
	/// </summary>
	public partial class MainMgr : BaseMgr {
		private GloryTimer m_oAutoBetTimer;
		private GloryTimer m_oNextBetTimer;
		private GloryTimer m_oOtherBetTimer;

		private double m_dAutoBetDelaySec;

		#region Main函式事件
		/// <summary>
		/// 初始化Main函式
		/// </summary>
		public override void Init() {
			this.m_ovMainForm.Init(this);
		}

		/// <summary>
		/// 檢視Main函式
		/// </summary>
		public override void View(bool p_isShow, bool p_isRelease = false) {
			UserData.Instance.P_RW_ST_PROJECT_FOLDER = UserData.Instance.P_RW_ST_PROJECT_DEFAULT_FOLDER + UserData.Instance.P_RW_ST_PROJECT_FOLDER_NAME;
			// The login account name becomes a subfolder, so each account keeps its own total-bet
			// and bet-record folders.
			UserData.Instance.P_RW_ST_TOTAL_BET_FOLDER = UserData.Instance.P_RW_ST_TOTAL_BET_DEFAULT_FOLDER + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\" + UserData.Instance.P_RW_ST_TOTAL_BET_FOLDER_NAME;
			UserData.Instance.P_RW_ST_TOTAL_BET_RECORD_FOLDER = UserData.Instance.P_RW_ST_TOTAL_BET_DEFAULT_FOLDER + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\" + UserData.Instance.P_RW_ST_TOTAL_BET_RECORD_FOLDER_NAME;

			Debug.Log("目前連接雲網址:" + UserData.Instance.P_RW_ST_NOW_LINK_COULD);
			Debug.Log("目前連接網域:" + UserData.Instance.P_RW_ST_NOW_LINK_URL);

			// The continuation runs whether the download succeeds or faults, so the form is asked
			// to set its help image either way.
			System.Threading.Tasks.Task.Factory.StartNew(this.DownLoadHelpPic).ContinueWith(task => {
				this.m_ovMainForm.Set(eMainForm_Set.SetHelpImg);
			});

			this.m_isAskLogout = false;
			this.m_iErrorCount = 0;

			this.m_ovMainForm.View(p_isShow, p_isRelease);
		}

		/// <summary>
		/// 服務Main函式
		/// </summary>
		public override void Service() {
		}
		#endregion
	}
}
