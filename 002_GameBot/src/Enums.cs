namespace GameBot
{
    public enum eMgr { InitMgr, LoginMgr, MainMgr }

    public enum eGameState { init, Login, Main }

    public enum eRecv_InitMgr { M2CheckCloud, M2SetCloudData, M2SetDataByBlog, M2CheckUpdate, M2UpdateVersion, M2GetBrower, M2GetFastLink, M2Announcement }

    public enum eRecv_LoginMgr { V2LoginBtn, V2Reset }

    public enum eRecv_MainMgr
    {
        F2IsAlive, F2GatGameList, F2RequestBetData, F2RequestNextBetData, F2RequestAutoBet, F2StopAutoBet, F2UpdateAutoBetBtnPressIndex,
        F2BetTimeLess, F2IssueInfo, F2RequestMethod, F2RequestCash, F2CancelBet, F2ReferenceData, F2SmoothSailing, F2CardGameInfo,
        F2RequestNewsMessageContent, F2FakeBet, F2FailStop, F2PauseStop, F2ResetDoubleWhenLag, F2ClearWinOnTime,
        F2FakeLoseLimit, F2FakeWinLimit, F2RealLoseLimit, F2RealWinLimit, F2WebIndex, F2LoadHistory, F2GetComputerInfo, F2LogOut, ReLoginBtn
    }

    public enum eInitForm_Set { ChangeStateLabel, current }

    public enum eLoginForm_Set { labLoginInfo, textLoginAccount, SetQRCode }

    public enum eMainForm_Set
    {
        screenAutoBotToWebView, browserGetSession, LoginState, labLoginInfo, SetLogout, ReLoginRequestBetData, ChangeUserNickNameAndBala,
        comboSelectLottery, comboHistoryLottery, comboProjectLottery, comboReferenceDataLottery,
        btnAlwaysColor, btnFiveOfEleven, btn3DAndP3, btnPK10, btnK3, btnCG, btnLHC, btnIsOpen,
        SetIssuePrize, UpdatePrize, CheckPrize, AddBetList, AddBetGrid, AddBetResponseToList, OpenSelectAfterRequsetBetData, CloseTypeBtn,
        UpdateTotalBet, ReloadTotalBet, StopAutoBet, ChangeAutoBetBtn, AddProject, InitProjectDetail, ClearProject, UpdateErrorBetList,
        UpdateOnTimeRealWin, UpdateOnTimeFakeWin, ChangeBetStateLab, BetSuccess, SetOnlineCount, ClearHistoryList, RevertSelectLottery,
        RevertProjectLottery, SetProjectSelectLottery, SetLotteryName, HideNoPrizeMsg, SetUserAmount, ClearLinkState, SetBetStateLab,
        ReferenceData, UpdateBetIssueList, ResetNewsMessage, ResetNewsMessageContent, RefreshCash, UpdateBetCancel, UpdateFakeOrReal,
        UpdateFakeRealChangeCash, SetHelpImg, RevertIssueInfo, OpenPnlTrend, SetBasicTrendBrowser, ReloadBasicTrendBrowser, SetBetTimeStart
    }

    public enum eUpdateUI
    {
        SetText, SetLabel, SetLabelColor, SetLabelFontSize, SetLabelImage, SetLabelSize, SetLabelAutoSize, SetEnable, SetVisible, SetChecked,
        UpdateCheckBox, SetValue, SetFocus, SetImage, SetNewsMessage, SetButtonImage, SetButtonBackColor, SetButtonForeColor,
        SetButtonBorderColor, SetButtonMouseOverBackColor, SetButtonLocation, ControlBtnEnable, ControlBtnVisible, ControlComboEnable,
        ControlPnlClear, SetLotteryComboBoxSource, SetRevertLottery, ClearGrid, AddBetGrid, InsertBetGrid, DeleteBetGrid,
        CheckWinAndUpdateBetGrid, UpdateErrorBetGrid, UpdateBetGridIssue, UpdateBetGridCancel, AddPreIssueAndCodeGrid,
        UpdateIssueAndPrizeGrid, AddBettingHistory, AddStatisticsHistory, AddProject, InitProjectDetail, AddReferenceData, AddNewMessageContent
    }

    public enum eExec_Http { GetHttpData, GetHelpPic, CheckURL, RequestAPI }

    public enum eExec_Crypt { AES_ConfigValue }

    public enum eExec_TCP { GetFastUrl }

    public enum eExec_ExtenFile
    {
        SetIniFileContent, SetIniFileContent100, DelIniFileSection, CheckIniFileContentByRecord, GetIniFileContentByRecord,
        GetIniFileContentByBetDetail, GetIniFileContentByDynamic1, GetFolderContainFileName, GetTXTFileContext
    }

    public enum eExec_ProjectBet { GetBetProject, GetBetLevel }

    public enum eExec_CheckWin { CheckWinType_0, CheckWinType_1, CheckWinType_2, CheckWinType_3, CheckWinType_4, CheckWinType_5, CheckWinType_6 }

    /// <summary>
    /// Stored as its number in the bet record files (BetState=), so the order must not change.
    /// </summary>
    public enum eBetState { None = 0, WaitBet, Betting, WaitCheck, Success, Error, NoneCheck, Expired, Cancel }

    public enum eGetFolderContain { TodayFile, LengthMoreThen14, ConbinePath }

    public enum eChangeNumberRule { EveryTimes, LoseChange, WinChange }

    /// <summary>
    /// Group id (gid) of a play-method menu group in the lotterybet reply.
    /// </summary>
    public enum PlayMode { None = 0, Dynamicone = 1 }
}
