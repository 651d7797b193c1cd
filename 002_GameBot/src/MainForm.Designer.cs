namespace GameBot
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using GameBot.Properties;

    public partial class MainForm : BaseForm
    {
		#region Windows FormDesigner generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tipHelpMessage = new System.Windows.Forms.ToolTip(this.components);
			this.wBMessage = new System.Windows.Forms.WebBrowser();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnBotHideTopContent = new System.Windows.Forms.Button();
			this.panelSelect = new System.Windows.Forms.Panel();
			this.btnTrend = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnSignOut = new System.Windows.Forms.Button();
			this.pnlServerState = new System.Windows.Forms.Panel();
			this.btnUpdateServerLine = new System.Windows.Forms.Button();
			this.dataUrlDomain = new System.Windows.Forms.DataGridView();
			this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel6 = new System.Windows.Forms.Panel();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.btnBot = new System.Windows.Forms.Button();
			this.btnBrower = new System.Windows.Forms.Button();
			this.pnlSelectTitle = new System.Windows.Forms.Panel();
			this.btnLHC = new System.Windows.Forms.Button();
			this.btnCG = new System.Windows.Forms.Button();
			this.btnK3 = new System.Windows.Forms.Button();
			this.btnPK10 = new System.Windows.Forms.Button();
			this.labAccountBalance = new System.Windows.Forms.Label();
			this.labAccountBalanceHeader = new System.Windows.Forms.Label();
			this.btnAlwaysColor = new System.Windows.Forms.Button();
			this.labLoginNickname = new System.Windows.Forms.Label();
			this.btnFiveOfEleven = new System.Windows.Forms.Button();
			this.btn3DAndP3 = new System.Windows.Forms.Button();
			this.btn_RefreshCash = new System.Windows.Forms.Button();
			this.comboSelectLottery = new System.Windows.Forms.ComboBox();
			this.labLoginAccountHeader = new System.Windows.Forms.Label();
			this.pnlWebControl = new System.Windows.Forms.Panel();
			this.btnWebPageRefresh = new System.Windows.Forms.Button();
			this.panelLoadingBar = new System.Windows.Forms.Panel();
			this.label81 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnWebPageBack = new System.Windows.Forms.Button();
			this.btnWebPageFront = new System.Windows.Forms.Button();
			this.panelBotContent = new System.Windows.Forms.Panel();
			this.tctlFunctionSelect = new System.Windows.Forms.TabControl();
			this.tpAutomaticBetting = new System.Windows.Forms.TabPage();
			this.panel11 = new System.Windows.Forms.Panel();
			this.btnBetLogCount = new System.Windows.Forms.Button();
			this.numBetLogCount = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlAutomaticBettingContent = new System.Windows.Forms.Panel();
			this.panel21 = new System.Windows.Forms.Panel();
			this.labOnTimeFakeWin = new System.Windows.Forms.Label();
			this.labFakeWinTitle = new System.Windows.Forms.Label();
			this.labRecodeLottery = new System.Windows.Forms.Label();
			this.labOnTimeRealWin = new System.Windows.Forms.Label();
			this.labRealWinTitle = new System.Windows.Forms.Label();
			this.btnClearRecord = new System.Windows.Forms.Button();
			this.labGetRate = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.labFakeBet = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.labFakeWin = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.labBetState = new System.Windows.Forms.Label();
			this.labRealBet = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.labBetRecord = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.labRealWin = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.dataPlayBetList = new System.Windows.Forms.DataGridView();
			this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column70 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column71 = new DataGridViewDisableButtonColumn();
			this.pnlImotateBetting = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.txtResetDouble = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.chkFailStop = new System.Windows.Forms.CheckBox();
			this.labFakeRealChangeCash = new System.Windows.Forms.Label();
			this.panel18 = new System.Windows.Forms.Panel();
			this.chkRealBet = new System.Windows.Forms.CheckBox();
			this.chkFakeBet = new System.Windows.Forms.CheckBox();
			this.labFakeOrReal = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.txtRealWinLimit = new System.Windows.Forms.TextBox();
			this.txtFakeWinLimit = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.chkSetRealLoseLimit = new System.Windows.Forms.CheckBox();
			this.chkSetRealWinLimit = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtRealLoseLimit = new System.Windows.Forms.TextBox();
			this.txtFakeLoseLimit = new System.Windows.Forms.TextBox();
			this.chkSetFakeWinLimit = new System.Windows.Forms.CheckBox();
			this.chkSetFakeLoseLimit = new System.Windows.Forms.CheckBox();
			this.pnlAutomaticBettingTime = new System.Windows.Forms.Panel();
			this.panel19 = new System.Windows.Forms.Panel();
			this.txtAutoStop_mm = new System.Windows.Forms.TextBox();
			this.txtAutoStart_mm = new System.Windows.Forms.TextBox();
			this.txtAutoStop_hh = new System.Windows.Forms.TextBox();
			this.numericStop_mm = new System.Windows.Forms.NumericUpDown();
			this.numericStart_mm = new System.Windows.Forms.NumericUpDown();
			this.numericStop_hh = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.chkAutoStop = new System.Windows.Forms.CheckBox();
			this.chkAutoStart = new System.Windows.Forms.CheckBox();
			this.txtAutoStart_hh = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numericStart_hh = new System.Windows.Forms.NumericUpDown();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label14 = new System.Windows.Forms.Label();
			this.btnLoseNonStop = new System.Windows.Forms.Button();
			this.btnProfitNonStop = new System.Windows.Forms.Button();
			this.labLossMoreThan = new System.Windows.Forms.Label();
			this.txtProfitMoreThan = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtLossMoreThan = new System.Windows.Forms.TextBox();
			this.pnlOpenAutomaticBetting = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.chkPauseStop = new System.Windows.Forms.CheckBox();
			this.btnAutoBet = new System.Windows.Forms.Button();
			this.labProjectBetRunTopState = new System.Windows.Forms.Label();
			this.labProjectBetRunState = new System.Windows.Forms.Label();
			this.dateAutoStartTime = new System.Windows.Forms.DateTimePicker();
			this.dateAutoStopTime = new System.Windows.Forms.DateTimePicker();
			this.button9 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.tpProgramSet = new System.Windows.Forms.TabPage();
			this.dgvProgramList = new System.Windows.Forms.DataGridView();
			this.Column60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlProgramDetail = new System.Windows.Forms.Panel();
			this.pnlProgramInfo = new System.Windows.Forms.Panel();
			this.labProjectLottery = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.comboProjectLottery = new System.Windows.Forms.ComboBox();
			this.btnQuitProgramSet = new System.Windows.Forms.Button();
			this.btnSaveProgramSet = new System.Windows.Forms.Button();
			this.label52 = new System.Windows.Forms.Label();
			this.txtProgramName = new System.Windows.Forms.TextBox();
			this.cboPlayClass = new System.Windows.Forms.ComboBox();
			this.label51 = new System.Windows.Forms.Label();
			this.pnlProgramToolStrip = new System.Windows.Forms.Panel();
			this.btnDeleteCheckedProgram = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.btnEditProgram = new System.Windows.Forms.Button();
			this.button18 = new System.Windows.Forms.Button();
			this.checkBox21 = new System.Windows.Forms.CheckBox();
			this.btnDeleteProgram = new System.Windows.Forms.Button();
			this.btnCopyProgram = new System.Windows.Forms.Button();
			this.btnAddProgram = new System.Windows.Forms.Button();
			this.tpHistoryStatistics = new System.Windows.Forms.TabPage();
			this.panel16 = new System.Windows.Forms.Panel();
			this.label30 = new System.Windows.Forms.Label();
			this.dgvBettingList = new System.Windows.Forms.DataGridView();
			this.Column40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column68 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel25 = new System.Windows.Forms.Panel();
			this.labBetRecordTotalPageNum = new System.Windows.Forms.Label();
			this.cboBetRecordPageNum = new System.Windows.Forms.ComboBox();
			this.btnBetRecordLast = new System.Windows.Forms.Button();
			this.btnBetRecordPrevious = new System.Windows.Forms.Button();
			this.btnBetRecordNext = new System.Windows.Forms.Button();
			this.btnBetRecordFirst = new System.Windows.Forms.Button();
			this.label49 = new System.Windows.Forms.Label();
			this.panel26 = new System.Windows.Forms.Panel();
			this.button14 = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
			this.label50 = new System.Windows.Forms.Label();
			this.button12 = new System.Windows.Forms.Button();
			this.dgvStatisticsList = new System.Windows.Forms.DataGridView();
			this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column69 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel24 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.textHistorySelectDate = new System.Windows.Forms.TextBox();
			this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
			this.comboHistoryLottery = new System.Windows.Forms.ComboBox();
			this.panel15 = new System.Windows.Forms.Panel();
			this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
			this.cbBetStyle = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.btnClearAllRecord = new System.Windows.Forms.Button();
			this.btnContainRecrod = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.numContainRecrod = new System.Windows.Forms.NumericUpDown();
			this.labLotteryName = new System.Windows.Forms.Label();
			this.checkBox20 = new System.Windows.Forms.CheckBox();
			this.dateTimePicker5 = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.dateTimePicker7 = new System.Windows.Forms.DateTimePicker();
			this.label48 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.btnStartStatistic = new System.Windows.Forms.Button();
			this.label45 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.label43 = new System.Windows.Forms.Label();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.label42 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.tpHelp = new System.Windows.Forms.TabPage();
			this.panel13 = new System.Windows.Forms.Panel();
			this.btn_help_1 = new System.Windows.Forms.Button();
			this.btn_help_2 = new System.Windows.Forms.Button();
			this.btn_help_3 = new System.Windows.Forms.Button();
			this.btn_help_0 = new System.Windows.Forms.Button();
			this.HelpPic = new System.Windows.Forms.PictureBox();
			this.tpReferenceData = new System.Windows.Forms.TabPage();
			this.panel23 = new System.Windows.Forms.Panel();
			this.label19 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.btnReferenceData = new System.Windows.Forms.Button();
			this.comboReferenceDataLottery = new System.Windows.Forms.ComboBox();
			this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
			this.label38 = new System.Windows.Forms.Label();
			this.cmbNumberTrend = new System.Windows.Forms.ComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.pnlMarquee = new System.Windows.Forms.Panel();
			this.picMarqueeImage = new System.Windows.Forms.PictureBox();
			this.picMarquee = new System.Windows.Forms.PictureBox();
			this.pnlBotLeftContent = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label27 = new System.Windows.Forms.Label();
			this.labOnlineUsersCount = new System.Windows.Forms.Label();
			this.pnlLotteryPeriods = new System.Windows.Forms.Panel();
			this.dataPreviouslssue = new System.Windows.Forms.DataGridView();
			this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column67 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labTimerH = new System.Windows.Forms.Label();
			this.labTimerM = new System.Windows.Forms.Label();
			this.labTimerS = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.labBetTimeTitle = new System.Windows.Forms.Label();
			this.labPreviousIssue = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.labPreNumber14 = new System.Windows.Forms.Label();
			this.labPreNumber13 = new System.Windows.Forms.Label();
			this.labPreNumber12 = new System.Windows.Forms.Label();
			this.labPreNumber11 = new System.Windows.Forms.Label();
			this.labPreNumber10 = new System.Windows.Forms.Label();
			this.labPreNumber9 = new System.Windows.Forms.Label();
			this.labPreNumber8 = new System.Windows.Forms.Label();
			this.labPreNumber7 = new System.Windows.Forms.Label();
			this.labPreNumber6 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.labPreNumber5 = new System.Windows.Forms.Label();
			this.labPreNumber4 = new System.Windows.Forms.Label();
			this.labPreNumber2 = new System.Windows.Forms.Label();
			this.labPreNumber1 = new System.Windows.Forms.Label();
			this.labPreNumber3 = new System.Windows.Forms.Label();
			this.labPreNumber0 = new System.Windows.Forms.Label();
			this.labWaitPrize = new System.Windows.Forms.Label();
			this.labNoPrize = new System.Windows.Forms.Label();
			this.pnlLotteryDisplay = new System.Windows.Forms.Panel();
			this.labLotteryDisplay = new System.Windows.Forms.Label();
			this.panelBrowser = new System.Windows.Forms.Panel();
			this.pnlTrend = new System.Windows.Forms.Panel();
			this.cboRecentPeriods = new System.Windows.Forms.ComboBox();
			this.labKTrendTodayBeforePeriod = new System.Windows.Forms.Label();
			this.btnTrendRefresh = new System.Windows.Forms.Button();
			this.tctlTrend = new System.Windows.Forms.TabControl();
			this.tabKLineMap = new System.Windows.Forms.TabPage();
			this.pnlKTrendDataPointPrompt = new System.Windows.Forms.Panel();
			this.labKTrendDataPointPrize = new System.Windows.Forms.Label();
			this.labKTrendDataPointPeriod = new System.Windows.Forms.Label();
			this.labKTrendDataPointValue = new System.Windows.Forms.Label();
			this.labKTrendDataPointPrizeHeader = new System.Windows.Forms.Label();
			this.labKTrendDataPointPeriodHeader = new System.Windows.Forms.Label();
			this.labKTrendDataPointValueHeader = new System.Windows.Forms.Label();
			this.pnlKTrendDescription = new System.Windows.Forms.Panel();
			this.labKTrendDescription = new System.Windows.Forms.Label();
			this.labKTrendPrompt = new System.Windows.Forms.Label();
			this.pnlSpeciesDisplayKTrend = new System.Windows.Forms.Panel();
			this.labKTrendSpacing8 = new System.Windows.Forms.Label();
			this.labKTrendSixth = new System.Windows.Forms.Label();
			this.labKTrendSpacing7 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.labKTrendTenth = new System.Windows.Forms.Label();
			this.labKTrendNinth = new System.Windows.Forms.Label();
			this.labKTrendEighth = new System.Windows.Forms.Label();
			this.labKTrendSeventh = new System.Windows.Forms.Label();
			this.labKTrendSpacing11 = new System.Windows.Forms.Label();
			this.labKTrendSpacing10 = new System.Windows.Forms.Label();
			this.labKTrendSpacing9 = new System.Windows.Forms.Label();
			this.labKTrendFirstAndLastAndValue = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this.labKTrendSmallAndValue = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.labKTrendBigAndValue = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.labKTrendPrimeAndValue = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.labKTrendEvenAndValue = new System.Windows.Forms.Label();
			this.labKTrendSpacing6 = new System.Windows.Forms.Label();
			this.labKTrendOddAndValue = new System.Windows.Forms.Label();
			this.labKTrendSpacing5 = new System.Windows.Forms.Label();
			this.labKTrendAndTheNumber = new System.Windows.Forms.Label();
			this.labKTrendAndValueHeader = new System.Windows.Forms.Label();
			this.labKTrendTwoRoadCount = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.labKTrendOneRoadCount = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.labKTrendZeroRoadCount = new System.Windows.Forms.Label();
			this.label73 = new System.Windows.Forms.Label();
			this.labKTrendPrimeConut = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.labKTrendBigNumberCount = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.labKTrendOddCount = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.labKTrendDivisionResidueAndValue = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.labKTrendAndCrossLessValue = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.labKTrendAndCrossAddValue = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.labKTrendAverageValue = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.labKTrendAndValueLast = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.labKTrendMinValue = new System.Windows.Forms.Label();
			this.labKTrendMaxValue = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.labKTrendSpanValue = new System.Windows.Forms.Label();
			this.labKTrendSpacing4 = new System.Windows.Forms.Label();
			this.labKTrendSpacing3 = new System.Windows.Forms.Label();
			this.labKTrendSpacing2 = new System.Windows.Forms.Label();
			this.labKTrendSpacing1 = new System.Windows.Forms.Label();
			this.labKTrendFifth = new System.Windows.Forms.Label();
			this.labKTrendFourth = new System.Windows.Forms.Label();
			this.labKTrendThird = new System.Windows.Forms.Label();
			this.labKTrendSecond = new System.Windows.Forms.Label();
			this.labKTrendFirst = new System.Windows.Forms.Label();
			this.labKTrendComplexHeader = new System.Windows.Forms.Label();
			this.labKTrendPointHeader = new System.Windows.Forms.Label();
			this.chartKtrend = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.tabStraightMap = new System.Windows.Forms.TabPage();
			this.pnlHistogramDescription = new System.Windows.Forms.Panel();
			this.labHistogramDescription = new System.Windows.Forms.Label();
			this.labHistogramPrompt = new System.Windows.Forms.Label();
			this.pnlHistogramDisplayItem = new System.Windows.Forms.Panel();
			this.labHistogramPrimeAndCompositeState = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.labHistogramBigAndSmallState = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.labHistogramOddAndEvenState = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.labHistogramPrimeAndCompositeRatio = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.labHistogramBigAndSmallRatio = new System.Windows.Forms.Label();
			this.label84 = new System.Windows.Forms.Label();
			this.labHistogramOddAndEvenRatio = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.labHistogramCrossLessValue = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.labHistogramCrossAndValue = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.labHistogramAverageValue = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.labHistogramFirstAndLastAndValue = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.labHistogramAndValueLast = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.labHistogramMinValue = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.labHistogramMaxValue = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.labHistogramSpanValue = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.labHistogramAndValue = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.labHistogramBaseNumber = new System.Windows.Forms.Label();
			this.chartHistogram = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.tabBase = new System.Windows.Forms.TabPage();
			this.pnlBasicTrend = new System.Windows.Forms.Panel();
			this.panelSelect.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlServerState.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataUrlDomain)).BeginInit();
			this.panel6.SuspendLayout();
			this.pnlSelectTitle.SuspendLayout();
			this.pnlWebControl.SuspendLayout();
			this.panelLoadingBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panelBotContent.SuspendLayout();
			this.tctlFunctionSelect.SuspendLayout();
			this.tpAutomaticBetting.SuspendLayout();
			this.panel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBetLogCount)).BeginInit();
			this.pnlAutomaticBettingContent.SuspendLayout();
			this.panel21.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataPlayBetList)).BeginInit();
			this.pnlImotateBetting.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel18.SuspendLayout();
			this.pnlAutomaticBettingTime.SuspendLayout();
			this.panel19.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericStop_mm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStart_mm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStop_hh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStart_hh)).BeginInit();
			this.panel5.SuspendLayout();
			this.pnlOpenAutomaticBetting.SuspendLayout();
			this.panel17.SuspendLayout();
			this.tpProgramSet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProgramList)).BeginInit();
			this.pnlProgramInfo.SuspendLayout();
			this.pnlProgramToolStrip.SuspendLayout();
			this.tpHistoryStatistics.SuspendLayout();
			this.panel16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBettingList)).BeginInit();
			this.panel25.SuspendLayout();
			this.panel26.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvStatisticsList)).BeginInit();
			this.panel24.SuspendLayout();
			this.panel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numContainRecrod)).BeginInit();
			this.tpHelp.SuspendLayout();
			this.panel13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HelpPic)).BeginInit();
			this.tpReferenceData.SuspendLayout();
			this.panel23.SuspendLayout();
			this.pnlMarquee.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMarqueeImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMarquee)).BeginInit();
			this.pnlBotLeftContent.SuspendLayout();
			this.panel7.SuspendLayout();
			this.pnlLotteryPeriods.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataPreviouslssue)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.pnlLotteryDisplay.SuspendLayout();
			this.pnlTrend.SuspendLayout();
			this.tctlTrend.SuspendLayout();
			this.tabKLineMap.SuspendLayout();
			this.pnlKTrendDataPointPrompt.SuspendLayout();
			this.pnlKTrendDescription.SuspendLayout();
			this.pnlSpeciesDisplayKTrend.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartKtrend)).BeginInit();
			this.tabStraightMap.SuspendLayout();
			this.pnlHistogramDescription.SuspendLayout();
			this.pnlHistogramDisplayItem.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartHistogram)).BeginInit();
			this.tabBase.SuspendLayout();
			this.SuspendLayout();
			// 
			// wBMessage
			// 
			this.wBMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wBMessage.Location = new System.Drawing.Point(0, 0);
			this.wBMessage.MinimumSize = new System.Drawing.Size(20, 20);
			this.wBMessage.Name = "wBMessage";
			this.wBMessage.Size = new System.Drawing.Size(949, 419);
			this.wBMessage.TabIndex = 0;
			// 
			// btnBotHideTopContent
			// 
			this.btnBotHideTopContent.BackColor = System.Drawing.Color.Transparent;
			this.btnBotHideTopContent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnBotHideTopContent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBotHideTopContent.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnBotHideTopContent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			this.btnBotHideTopContent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.btnBotHideTopContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBotHideTopContent.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btnBotHideTopContent.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnBotHideTopContent.Image = global::GameBot.Properties.Resources.TitleUp;
			this.btnBotHideTopContent.Location = new System.Drawing.Point(3, 1);
			this.btnBotHideTopContent.Name = "btnBotHideTopContent";
			this.btnBotHideTopContent.Size = new System.Drawing.Size(26, 16);
			this.btnBotHideTopContent.TabIndex = 34;
			this.btnBotHideTopContent.UseVisualStyleBackColor = false;
			this.btnBotHideTopContent.Visible = false;
			this.btnBotHideTopContent.Click += new System.EventHandler(this.btnBotHideTopContent_Click);
			// 
			// panelSelect
			// 
			this.panelSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(87)))), ((int)(((byte)(80)))));
			this.panelSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSelect.Controls.Add(this.btnTrend);
			this.panelSelect.Controls.Add(this.panel1);
			this.panelSelect.Controls.Add(this.pnlServerState);
			this.panelSelect.Controls.Add(this.panel6);
			this.panelSelect.Controls.Add(this.btnBot);
			this.panelSelect.Controls.Add(this.btnBrower);
			this.panelSelect.Controls.Add(this.pnlSelectTitle);
			this.panelSelect.Controls.Add(this.pnlWebControl);
			this.panelSelect.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSelect.Location = new System.Drawing.Point(0, 0);
			this.panelSelect.Name = "panelSelect";
			this.panelSelect.Size = new System.Drawing.Size(1264, 48);
			this.panelSelect.TabIndex = 31;
			// 
			// btnTrend
			// 
			this.btnTrend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
			this.btnTrend.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTrend.FlatAppearance.BorderSize = 0;
			this.btnTrend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTrend.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btnTrend.ForeColor = System.Drawing.Color.White;
			this.btnTrend.Location = new System.Drawing.Point(159, 9);
			this.btnTrend.Name = "btnTrend";
			this.btnTrend.Size = new System.Drawing.Size(74, 29);
			this.btnTrend.TabIndex = 34;
			this.btnTrend.Text = "走势图";
			this.btnTrend.UseVisualStyleBackColor = false;
			this.btnTrend.Click += new System.EventHandler(this.btnTrend_Click);
			this.btnTrend.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.btnSignOut);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(1175, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(87, 46);
			this.panel1.TabIndex = 36;
			// 
			// btnSignOut
			// 
			this.btnSignOut.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnSignOut.AutoSize = true;
			this.btnSignOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
			this.btnSignOut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSignOut.Enabled = false;
			this.btnSignOut.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btnSignOut.ForeColor = System.Drawing.Color.White;
			this.btnSignOut.Location = new System.Drawing.Point(7, 9);
			this.btnSignOut.Name = "btnSignOut";
			this.btnSignOut.Size = new System.Drawing.Size(74, 29);
			this.btnSignOut.TabIndex = 30;
			this.btnSignOut.Text = "退出登录";
			this.btnSignOut.UseVisualStyleBackColor = false;
			this.btnSignOut.Click += new System.EventHandler(this.btnSignOut_Click);
			this.btnSignOut.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
			// 
			// pnlServerState
			// 
			this.pnlServerState.BackColor = System.Drawing.SystemColors.Window;
			this.pnlServerState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlServerState.Controls.Add(this.btnUpdateServerLine);
			this.pnlServerState.Controls.Add(this.dataUrlDomain);
			this.pnlServerState.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.pnlServerState.Location = new System.Drawing.Point(1487, 9);
			this.pnlServerState.Name = "pnlServerState";
			this.pnlServerState.Size = new System.Drawing.Size(229, 23);
			this.pnlServerState.TabIndex = 1;
			this.pnlServerState.Visible = false;
			this.pnlServerState.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlServerState_Paint);
			// 
			// btnUpdateServerLine
			// 
			this.btnUpdateServerLine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btnUpdateServerLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUpdateServerLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btnUpdateServerLine.Location = new System.Drawing.Point(149, 162);
			this.btnUpdateServerLine.Name = "btnUpdateServerLine";
			this.btnUpdateServerLine.Size = new System.Drawing.Size(72, 26);
			this.btnUpdateServerLine.TabIndex = 0;
			this.btnUpdateServerLine.Text = "更新线路";
			this.btnUpdateServerLine.UseVisualStyleBackColor = true;
			this.btnUpdateServerLine.Click += new System.EventHandler(this.btnUpdateServerLine_Click);
			// 
			// dataUrlDomain
			// 
			this.dataUrlDomain.AllowUserToAddRows = false;
			this.dataUrlDomain.AllowUserToDeleteRows = false;
			this.dataUrlDomain.AllowUserToResizeColumns = false;
			this.dataUrlDomain.AllowUserToResizeRows = false;
			this.dataUrlDomain.BackgroundColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataUrlDomain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataUrlDomain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataUrlDomain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column18,
            this.Column19});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataUrlDomain.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataUrlDomain.Location = new System.Drawing.Point(0, -1);
			this.dataUrlDomain.Name = "dataUrlDomain";
			this.dataUrlDomain.ReadOnly = true;
			this.dataUrlDomain.RowHeadersVisible = false;
			this.dataUrlDomain.RowTemplate.Height = 24;
			this.dataUrlDomain.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dataUrlDomain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataUrlDomain.Size = new System.Drawing.Size(230, 68);
			this.dataUrlDomain.TabIndex = 0;
			// 
			// Column18
			// 
			this.Column18.HeaderText = "服务器";
			this.Column18.Name = "Column18";
			this.Column18.ReadOnly = true;
			this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column18.Width = 103;
			// 
			// Column19
			// 
			this.Column19.HeaderText = "状态";
			this.Column19.Name = "Column19";
			this.Column19.ReadOnly = true;
			this.Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column19.Width = 120;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.Window;
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.checkBox3);
			this.panel6.Controls.Add(this.checkBox6);
			this.panel6.Controls.Add(this.checkBox4);
			this.panel6.Controls.Add(this.checkBox5);
			this.panel6.Location = new System.Drawing.Point(1350, 9);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(131, 25);
			this.panel6.TabIndex = 1;
			this.panel6.Visible = false;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Checked = true;
			this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBox3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.checkBox3.Location = new System.Drawing.Point(3, 0);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(85, 24);
			this.checkBox3.TabIndex = 1;
			this.checkBox3.Text = "历史号码";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.Visible = false;
			// 
			// checkBox6
			// 
			this.checkBox6.AutoSize = true;
			this.checkBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBox6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.checkBox6.Location = new System.Drawing.Point(240, 0);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(85, 24);
			this.checkBox6.TabIndex = 2;
			this.checkBox6.Text = "关闭托盘";
			this.checkBox6.UseVisualStyleBackColor = true;
			this.checkBox6.Visible = false;
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBox4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.checkBox4.Location = new System.Drawing.Point(81, 0);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(85, 24);
			this.checkBox4.TabIndex = 1;
			this.checkBox4.Text = "声音提示";
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.Visible = false;
			// 
			// checkBox5
			// 
			this.checkBox5.AutoSize = true;
			this.checkBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBox5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.checkBox5.Location = new System.Drawing.Point(158, 0);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(85, 24);
			this.checkBox5.TabIndex = 1;
			this.checkBox5.Text = "开奖提示";
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.Visible = false;
			// 
			// btnBot
			// 
			this.btnBot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
			this.btnBot.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBot.FlatAppearance.BorderSize = 0;
			this.btnBot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBot.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btnBot.ForeColor = System.Drawing.Color.White;
			this.btnBot.Location = new System.Drawing.Point(81, 9);
			this.btnBot.Name = "btnBot";
			this.btnBot.Size = new System.Drawing.Size(74, 29);
			this.btnBot.TabIndex = 33;
			this.btnBot.Text = "自动投注";
			this.btnBot.UseVisualStyleBackColor = false;
			this.btnBot.Click += new System.EventHandler(this.btnBot_Click);
			this.btnBot.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
			// 
			// btnBrower
			// 
			this.btnBrower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
			this.btnBrower.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBrower.FlatAppearance.BorderSize = 0;
			this.btnBrower.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBrower.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btnBrower.ForeColor = System.Drawing.Color.White;
			this.btnBrower.Location = new System.Drawing.Point(3, 9);
			this.btnBrower.Name = "btnBrower";
			this.btnBrower.Size = new System.Drawing.Size(74, 29);
			this.btnBrower.TabIndex = 32;
			this.btnBrower.Text = "平台首页";
			this.btnBrower.UseVisualStyleBackColor = false;
			this.btnBrower.Click += new System.EventHandler(this.btnBrower_Click);
			this.btnBrower.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
			// 
			// pnlSelectTitle
			// 
			this.pnlSelectTitle.Controls.Add(this.btnLHC);
			this.pnlSelectTitle.Controls.Add(this.btnCG);
			this.pnlSelectTitle.Controls.Add(this.btnK3);
			this.pnlSelectTitle.Controls.Add(this.btnPK10);
			this.pnlSelectTitle.Controls.Add(this.labAccountBalance);
			this.pnlSelectTitle.Controls.Add(this.labAccountBalanceHeader);
			this.pnlSelectTitle.Controls.Add(this.btnAlwaysColor);
			this.pnlSelectTitle.Controls.Add(this.labLoginNickname);
			this.pnlSelectTitle.Controls.Add(this.btnFiveOfEleven);
			this.pnlSelectTitle.Controls.Add(this.btn3DAndP3);
			this.pnlSelectTitle.Controls.Add(this.btn_RefreshCash);
			this.pnlSelectTitle.Controls.Add(this.comboSelectLottery);
			this.pnlSelectTitle.Controls.Add(this.labLoginAccountHeader);
			this.pnlSelectTitle.Location = new System.Drawing.Point(234, 0);
			this.pnlSelectTitle.Name = "pnlSelectTitle";
			this.pnlSelectTitle.Size = new System.Drawing.Size(921, 43);
			this.pnlSelectTitle.TabIndex = 35;
			this.pnlSelectTitle.Visible = false;
			// 
			// btnLHC
			// 
			this.btnLHC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnLHC.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLHC.Enabled = false;
			this.btnLHC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(143)))), ((int)(((byte)(130)))));
			this.btnLHC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnLHC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLHC.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btnLHC.ForeColor = System.Drawing.Color.White;
			this.btnLHC.Location = new System.Drawing.Point(446, 3);
			this.btnLHC.Name = "btnLHC";
			this.btnLHC.Size = new System.Drawing.Size(70, 40);
			this.btnLHC.TabIndex = 35;
			this.btnLHC.Text = "六合彩";
			this.btnLHC.UseVisualStyleBackColor = false;
			this.btnLHC.Click += new System.EventHandler(this.btnLHC_Click);
			// 
			// btnCG
			// 
			this.btnCG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnCG.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCG.Enabled = false;
			this.btnCG.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(143)))), ((int)(((byte)(130)))));
			this.btnCG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnCG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCG.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btnCG.ForeColor = System.Drawing.Color.White;
			this.btnCG.Location = new System.Drawing.Point(372, 3);
			this.btnCG.Name = "btnCG";
			this.btnCG.Size = new System.Drawing.Size(70, 40);
			this.btnCG.TabIndex = 34;
			this.btnCG.Text = "棋牌";
			this.btnCG.UseVisualStyleBackColor = false;
			this.btnCG.Click += new System.EventHandler(this.btnCG_Click);
			// 
			// btnK3
			// 
			this.btnK3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnK3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnK3.Enabled = false;
			this.btnK3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(143)))), ((int)(((byte)(130)))));
			this.btnK3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnK3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnK3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btnK3.ForeColor = System.Drawing.Color.White;
			this.btnK3.Location = new System.Drawing.Point(298, 3);
			this.btnK3.Name = "btnK3";
			this.btnK3.Size = new System.Drawing.Size(70, 40);
			this.btnK3.TabIndex = 33;
			this.btnK3.Text = "快三";
			this.btnK3.UseVisualStyleBackColor = false;
			this.btnK3.Click += new System.EventHandler(this.btnK3_Click);
			// 
			// btnPK10
			// 
			this.btnPK10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnPK10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPK10.Enabled = false;
			this.btnPK10.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(143)))), ((int)(((byte)(130)))));
			this.btnPK10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnPK10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPK10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btnPK10.ForeColor = System.Drawing.Color.White;
			this.btnPK10.Location = new System.Drawing.Point(224, 3);
			this.btnPK10.Name = "btnPK10";
			this.btnPK10.Size = new System.Drawing.Size(70, 40);
			this.btnPK10.TabIndex = 32;
			this.btnPK10.Text = "PK10";
			this.btnPK10.UseVisualStyleBackColor = false;
			this.btnPK10.Click += new System.EventHandler(this.btnPK10_Click);
			// 
			// labAccountBalance
			// 
			this.labAccountBalance.AutoSize = true;
			this.labAccountBalance.BackColor = System.Drawing.Color.Transparent;
			this.labAccountBalance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.labAccountBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(90)))), ((int)(((byte)(36)))));
			this.labAccountBalance.Location = new System.Drawing.Point(804, 21);
			this.labAccountBalance.Name = "labAccountBalance";
			this.labAccountBalance.Size = new System.Drawing.Size(17, 20);
			this.labAccountBalance.TabIndex = 26;
			this.labAccountBalance.Text = "0";
			this.labAccountBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labAccountBalanceHeader
			// 
			this.labAccountBalanceHeader.AutoSize = true;
			this.labAccountBalanceHeader.BackColor = System.Drawing.Color.Transparent;
			this.labAccountBalanceHeader.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.labAccountBalanceHeader.ForeColor = System.Drawing.Color.White;
			this.labAccountBalanceHeader.Location = new System.Drawing.Point(754, 21);
			this.labAccountBalanceHeader.Name = "labAccountBalanceHeader";
			this.labAccountBalanceHeader.Size = new System.Drawing.Size(52, 20);
			this.labAccountBalanceHeader.TabIndex = 25;
			this.labAccountBalanceHeader.Text = "余  额 :";
			this.labAccountBalanceHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnAlwaysColor
			// 
			this.btnAlwaysColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnAlwaysColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAlwaysColor.Enabled = false;
			this.btnAlwaysColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(143)))), ((int)(((byte)(130)))));
			this.btnAlwaysColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnAlwaysColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAlwaysColor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btnAlwaysColor.ForeColor = System.Drawing.Color.White;
			this.btnAlwaysColor.Location = new System.Drawing.Point(2, 3);
			this.btnAlwaysColor.Name = "btnAlwaysColor";
			this.btnAlwaysColor.Size = new System.Drawing.Size(70, 40);
			this.btnAlwaysColor.TabIndex = 2;
			this.btnAlwaysColor.Text = "时时彩";
			this.btnAlwaysColor.UseVisualStyleBackColor = false;
			this.btnAlwaysColor.Click += new System.EventHandler(this.btnAlwaysColor_Click);
			// 
			// labLoginNickname
			// 
			this.labLoginNickname.AutoSize = true;
			this.labLoginNickname.BackColor = System.Drawing.Color.Transparent;
			this.labLoginNickname.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.labLoginNickname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(90)))), ((int)(((byte)(36)))));
			this.labLoginNickname.Location = new System.Drawing.Point(804, 1);
			this.labLoginNickname.Name = "labLoginNickname";
			this.labLoginNickname.Size = new System.Drawing.Size(17, 20);
			this.labLoginNickname.TabIndex = 24;
			this.labLoginNickname.Text = "0";
			this.labLoginNickname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnFiveOfEleven
			// 
			this.btnFiveOfEleven.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnFiveOfEleven.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFiveOfEleven.Enabled = false;
			this.btnFiveOfEleven.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(143)))), ((int)(((byte)(130)))));
			this.btnFiveOfEleven.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btnFiveOfEleven.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFiveOfEleven.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btnFiveOfEleven.ForeColor = System.Drawing.Color.White;
			this.btnFiveOfEleven.Location = new System.Drawing.Point(76, 3);
			this.btnFiveOfEleven.Name = "btnFiveOfEleven";
			this.btnFiveOfEleven.Size = new System.Drawing.Size(70, 40);
			this.btnFiveOfEleven.TabIndex = 4;
			this.btnFiveOfEleven.Text = "11选5";
			this.btnFiveOfEleven.UseVisualStyleBackColor = false;
			this.btnFiveOfEleven.Click += new System.EventHandler(this.btnFiveOfEleven_Click);
			// 
			// btn3DAndP3
			// 
			this.btn3DAndP3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btn3DAndP3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn3DAndP3.Enabled = false;
			this.btn3DAndP3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(143)))), ((int)(((byte)(130)))));
			this.btn3DAndP3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(68)))), ((int)(((byte)(60)))));
			this.btn3DAndP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn3DAndP3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btn3DAndP3.ForeColor = System.Drawing.Color.White;
			this.btn3DAndP3.Location = new System.Drawing.Point(150, 3);
			this.btn3DAndP3.Name = "btn3DAndP3";
			this.btn3DAndP3.Size = new System.Drawing.Size(70, 40);
			this.btn3DAndP3.TabIndex = 3;
			this.btn3DAndP3.Text = "3D/P3";
			this.btn3DAndP3.UseVisualStyleBackColor = false;
			this.btn3DAndP3.Click += new System.EventHandler(this.btn3DAndP3_Click);
			// 
			// btn_RefreshCash
			// 
			this.btn_RefreshCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
			this.btn_RefreshCash.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_RefreshCash.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btn_RefreshCash.ForeColor = System.Drawing.Color.White;
			this.btn_RefreshCash.Location = new System.Drawing.Point(670, 9);
			this.btn_RefreshCash.Name = "btn_RefreshCash";
			this.btn_RefreshCash.Size = new System.Drawing.Size(74, 29);
			this.btn_RefreshCash.TabIndex = 31;
			this.btn_RefreshCash.Text = "更新余额";
			this.btn_RefreshCash.UseVisualStyleBackColor = false;
			this.btn_RefreshCash.Click += new System.EventHandler(this.btn_RefreshCash_Click);
			this.btn_RefreshCash.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
			// 
			// comboSelectLottery
			// 
			this.comboSelectLottery.BackColor = System.Drawing.Color.White;
			this.comboSelectLottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSelectLottery.Enabled = false;
			this.comboSelectLottery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.comboSelectLottery.FormattingEnabled = true;
			this.comboSelectLottery.Location = new System.Drawing.Point(524, 10);
			this.comboSelectLottery.Name = "comboSelectLottery";
			this.comboSelectLottery.Size = new System.Drawing.Size(140, 25);
			this.comboSelectLottery.TabIndex = 19;
			this.comboSelectLottery.SelectedIndexChanged += new System.EventHandler(this.comboSelectLottery_SelectedIndexChanged);
			// 
			// labLoginAccountHeader
			// 
			this.labLoginAccountHeader.AutoSize = true;
			this.labLoginAccountHeader.BackColor = System.Drawing.Color.Transparent;
			this.labLoginAccountHeader.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.labLoginAccountHeader.ForeColor = System.Drawing.Color.White;
			this.labLoginAccountHeader.Location = new System.Drawing.Point(749, 1);
			this.labLoginAccountHeader.Name = "labLoginAccountHeader";
			this.labLoginAccountHeader.Size = new System.Drawing.Size(58, 20);
			this.labLoginAccountHeader.TabIndex = 23;
			this.labLoginAccountHeader.Text = "用户名 :";
			this.labLoginAccountHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlWebControl
			// 
			this.pnlWebControl.Controls.Add(this.btnWebPageRefresh);
			this.pnlWebControl.Controls.Add(this.panelLoadingBar);
			this.pnlWebControl.Controls.Add(this.btnWebPageBack);
			this.pnlWebControl.Controls.Add(this.btnWebPageFront);
			this.pnlWebControl.Location = new System.Drawing.Point(247, 0);
			this.pnlWebControl.Name = "pnlWebControl";
			this.pnlWebControl.Size = new System.Drawing.Size(412, 46);
			this.pnlWebControl.TabIndex = 36;
			// 
			// btnWebPageRefresh
			// 
			this.btnWebPageRefresh.BackColor = System.Drawing.Color.Transparent;
			this.btnWebPageRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWebPageRefresh.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnWebPageRefresh.FlatAppearance.BorderSize = 0;
			this.btnWebPageRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnWebPageRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWebPageRefresh.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btnWebPageRefresh.ForeColor = System.Drawing.Color.Black;
			this.btnWebPageRefresh.Image = global::GameBot.Properties.Resources.BtnRefresh;
			this.btnWebPageRefresh.Location = new System.Drawing.Point(175, 5);
			this.btnWebPageRefresh.Name = "btnWebPageRefresh";
			this.btnWebPageRefresh.Size = new System.Drawing.Size(81, 38);
			this.btnWebPageRefresh.TabIndex = 34;
			this.btnWebPageRefresh.Text = "\u3000 重新整理";
			this.btnWebPageRefresh.UseVisualStyleBackColor = false;
			this.btnWebPageRefresh.Click += new System.EventHandler(this.btnWebPageRefresh_Click);
			// 
			// panelLoadingBar
			// 
			this.panelLoadingBar.BackColor = System.Drawing.Color.Transparent;
			this.panelLoadingBar.Controls.Add(this.label81);
			this.panelLoadingBar.Controls.Add(this.pictureBox1);
			this.panelLoadingBar.Location = new System.Drawing.Point(262, 4);
			this.panelLoadingBar.Name = "panelLoadingBar";
			this.panelLoadingBar.Size = new System.Drawing.Size(131, 40);
			this.panelLoadingBar.TabIndex = 32;
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label81.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.label81.Location = new System.Drawing.Point(41, 9);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(88, 20);
			this.label81.TabIndex = 25;
			this.label81.Text = "页面读取中...";
			this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::GameBot.Properties.Resources.ajax_loader;
			this.pictureBox1.Location = new System.Drawing.Point(5, 3);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}

		#endregion
    }
}
