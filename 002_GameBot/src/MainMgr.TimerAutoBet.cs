/*
 * Runs one tick of the timed auto-bet loop. When logged in and nothing is pending, it takes the
 * project at m_iProjectIndex and checks the balance against its planned stake. It then resolves
 * the lottery id, issue and method data, builds the bet through m_oProjectBetExec, and posts a
 * lotterybuy request whose reply goes to F2RequestAutoBet_CallBack. The wait flags gate each tick:
 * m_isWaitBetResponse is set before a bet is built and is cleared here only when the bet fails
 * locally. Every attempted bet, sent or rejected, is counted in iBetCount and
 * m_nDstMaxRoundProjectTimes and recorded by one of three Recode methods chosen by lottery id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        #region 投注系统

        // 微计划量化投注------------------------------------------------------------------------

        private void TimerActionAutoBet()
        {
            // Everything this tick reads or changes in the project list and m_iProjectIndex
            // happens inside this lock, so other code locking the same list cannot move the index
            // mid-tick.
            lock (m_nLAllBetProject) // the reply's callback waits until this bet is recorded
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                Debug.Log( "------------TimerActionAutoBet(m_isWaitBetResponse:" + m_isWaitBetResponse + ",m_isWaitNextIssueResponse:" + m_isWaitNextIssueResponse + ",m_isWaitOtherLotteryMethod:" + m_isWaitOtherLotteryMethod + ",m_isNowCheckWin:" + m_isNowCheckWin + ",m_isAutoRelogin:" + m_isAutoRelogin + ",m_isRequestCancelBet:" + m_isRequestCancelBet + ")" );
                // The busy branch runs when any wait flag is set, or when a cancel was requested;
                // a cancel request takes it even with every wait flag clear, so no new bet is
                // started.
                if ( !( !m_isWaitBetResponse && !m_isWaitNextIssueResponse && !m_isWaitOtherLotteryMethod && !m_isNowCheckWin && !m_isAutoRelogin ) || m_isRequestCancelBet )
                {
                    if( m_isWaitNextIssueResponse )
                    {
                        // While waiting for the next issue, the rotation index goes back to the
                        // first project, so betting on the new issue starts from project 0.
                        m_iProjectIndex = 0;
                        m_ovMainForm.Set( eMainForm_Set.ChangeBetStateLab, new Object[] { "投注时间即将结束或已结束，等待开奖后自动投注下一期", true } );
                    }
                    else
                    {
                        try
                        {
                            // GoBet(1000) is called only when no bet reply is outstanding; with a
                            // reply pending, a busy tick does nothing.
                            if( !m_isWaitBetResponse )
                            {
                                GoBet(1000);
                            }
                        }
                        catch ( Exception e )
                        {
                            Debug.Log( "錯誤!!!!!投注异常，请重新执行:" + e.ToString() );
                            m_ovMainForm.Set( eMainForm_Set.StopAutoBet, new Object[] { false } );
                            m_ovMainForm.Alert( "投注异常，请重新执行" );
                        }
                    }
                }
                else
                {
                    // Stores the current auto-bet button index on the project before it is priced
                    // and bet.
                    m_nLAllBetProject[ m_iProjectIndex ].iAutoBetBtnPressIndex = m_iAutoBetBtnPressIndex;

                    // stIssue holds a lottery id, not an issue number. It defaults to the shown
                    // lottery's id and is replaced by the id mapped from the project's lottery
                    // name when that name is known. It is sent as app_lotteryid and is the key
                    // into P_RW_CURRENT_BET_ISSUE.
                    string stIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid;
                    if ( BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME.ContainsKey( m_nLAllBetProject[ m_iProjectIndex ].stlottery ) )
                        stIssue = BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[ m_nLAllBetProject[ m_iProjectIndex ].stlottery ];

                    double fRemainMoney = Convert.ToDouble( UserData.Instance.P_RW_ST_AVAILABLE_BALANCE );
                    // dMode is the price of one bet for the project's mode: mode 1 gives 2, and
                    // each later mode divides by ten. Any other mode leaves 0, which makes the
                    // planned amount 0 so the balance check always passes.
                    double dMode = 0;
                    //1	元
                    //2	角
                    //3	分
                    //4	厘
                    switch ( m_nLAllBetProject[ m_iProjectIndex ].iBetMode )
                    {
                        case 1: dMode = 2; break;
                        case 2: dMode = 0.2; break;
                        case 3: dMode = 0.02; break;
                        case 4: dMode = 0.002; break;
                    }

                    double dPlanAmount = 0;

                    switch ( m_nLAllBetProject[ m_iProjectIndex ].iProjectID )
                    {
                        case 0:
                        default:
                            {
                                // Type 0 and any unknown type: multiple × bet count × unit price,
                                // e.g. iNowBetDouble 3, iBetNum "5", mode 2 gives 3 × 5 × 0.2 =
                                // 3.0.
                                dPlanAmount = Convert.ToDouble( m_nLAllBetProject[ m_iProjectIndex ].iNowBetDouble * Convert.ToInt32( m_nLAllBetProject[ m_iProjectIndex ].iBetNum ) * dMode );
                            }
                            break;
                        case 1:
                            {
                                // Type 1 keeps several bet counts separated by ';'.
                                // iChangeNumberMax records how many there are, and
                                // iChangeNumberIndex picks the one used now, e.g. "4;8;16" with
                                // index 1 prices 8 bets.
                                string[] stSelectNum = m_nLAllBetProject[ m_iProjectIndex ].iBetNum.Split( ';' );
                                m_nLAllBetProject[ m_iProjectIndex ].iChangeNumberMax = stSelectNum.Length;
                                dPlanAmount = Convert.ToDouble( m_nLAllBetProject[ m_iProjectIndex ].iNowBetDouble * Convert.ToInt32( stSelectNum[ m_nLAllBetProject[ m_iProjectIndex ].iChangeNumberIndex ] ) * dMode );
                            }
                            break;
                        case 2:
                            {
                                // Type 2 ignores the bet count and prices only multiple × unit
                                // price, e.g. 5 × 0.02 = 0.1.
                                dPlanAmount = Convert.ToDouble( m_nLAllBetProject[ m_iProjectIndex ].iNowBetDouble * dMode );
                            }
                            break;
                    }
                    // The balance check applies only when the real-bet box is ticked; without it,
                    // any planned amount goes ahead.
                    if ( fRemainMoney < dPlanAmount && m_ovMainForm.chkRealBet.Checked )
                    {
                        Debug.Log( "投注余额不足:" + fRemainMoney + "," + dPlanAmount );
                        m_ovMainForm.Set( eMainForm_Set.StopAutoBet, new Object[] { false } );
                        m_ovMainForm.Alert( "投注余额不足" );
                    }
                    else
                    {
                        // For lotto-type lotteries ("5") with real betting on, each ';'-separated
                        // plan in stSelectCode is checked on its own. The first character of each
                        // space-separated entry is dropped and the rest is summed as money, e.g.
                        // "x10 x20" sums to 30.
                        if ( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "5" && m_ovMainForm.chkRealBet.Checked ) //乐透型:1:时时csc;5:乐透
                        {
                            string[] stprojectArray = m_nLAllBetProject[ m_iProjectIndex ].stSelectCode.Split( new char[] { ';' } );
                            foreach ( string stAPro in stprojectArray )
                            {
                                string[] stoneProject = stAPro.Split( new char[] { ' ' } );
                                int iBetMoney = 0;
                                foreach ( string stOne in stoneProject )
                                {
                                    try
                                    {
                                        // Any entry whose remainder is not an integer stops
                                        // auto-betting, reports a plan setting error and returns
                                        // before any bet is built.
                                        iBetMoney += Convert.ToInt32( stOne.Substring( 1 ) );
                                    }
                                    catch
                                    {
                                        m_ovMainForm.Set( eMainForm_Set.StopAutoBet, new Object[] { false } );
                                        m_ovMainForm.Alert( "方案设置错误" );
                                        return;
                                    }
                                }
                                // Each plan is compared alone against the whole balance; the sums
                                // of several plans are not added together.
                                if ( fRemainMoney < iBetMoney && m_ovMainForm.chkRealBet.Checked )
                                {
                                    m_ovMainForm.Set( eMainForm_Set.StopAutoBet, new Object[] { false } );
                                    m_ovMainForm.Alert( "方案投注内容会造成投注余额不足" );
                                    return;
                                }
                            }
                        }

                        //add 2016/07/03 进来再取methodcode------------------
                        //2016-07-18 跨彩種的bug
                        if ( m_nLAllBetProject[ m_iProjectIndex ].stlottery != BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname )
                        {
                            // A project on a different lottery than the one shown needs that
                            // lottery's method list. If it is not cached yet, it is requested
                            // through Receive with the mapped lottery id.
                            if ( !BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.ContainsKey( BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[ m_nLAllBetProject[ m_iProjectIndex ].stlottery ] ) )
                            {
                                //请求
                                Receive( Convert.ToUInt16( eRecv_MainMgr.F2RequestMethod ), BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[ m_nLAllBetProject[ m_iProjectIndex ].stlottery ] );
                            }
                            // A project whose index is already in
                            // P_RW_ND_ST_LOTTERY_ALREADY_BET_ISSUE is skipped this tick, and the
                            // rotation moves on through CheckIfProjectReBet.
                            if ( BetData.Instance.P_RW_ND_ST_LOTTERY_ALREADY_BET_ISSUE.ContainsKey( m_iProjectIndex ) )//取得跳到下一個號時，重複回到此期不會再投注結果
                            {
                                CheckIfProjectReBet();
                                return;
                            }
                        }
                        // When the project is on the shown lottery but holds an older issue, every
                        // project of that lottery gets the current issue. The index is then set to
                        // -1 and CheckIfProjectReBet runs, so this tick places no bet.
                        if ( m_nLAllBetProject[ m_iProjectIndex ].stlottery == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname && m_nLAllBetProject[ m_iProjectIndex ].stBetIssue != BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue ) //更換目前投注期
                        {
                            for ( int i = 0; i < m_nLAllBetProject.Count; i++ )
                            {
                                if ( m_nLAllBetProject[ i ].stlottery == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname )
                                {
                                    m_nLAllBetProject[ i ].stBetIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
                                }
                            }
                            m_iProjectIndex = -1;
                            CheckIfProjectReBet();
                        }
                        else
                        {
                            // Set before the bet is built, so later ticks take the busy branch.
                            // After a request is sent it stays set; it is cleared below only when
                            // the bet fails locally.
                            m_isWaitBetResponse = true;

                            // Reset to the number of configured projects on every bet attempt.
                            m_iBetProjectCount = m_nLAllBetProject.Count(); //總投注數=設定值數

                            //投注
                            var GetBetProject = m_oProjectBetExec.Exec( Convert.ToUInt16( eExec_ProjectBet.GetBetProject ), new Object[] { m_nLAllBetProject[ m_iProjectIndex ] } );

                            // isSuccess is read dynamically from the builder's result. When it is
                            // false, the bet fails with a parameter error naming the project's
                            // stMethodCode.
                            bool returnData = Convert.ToBoolean( ((dynamic) GetBetProject).isSuccess );
                            string stProject = "";
                            string stError = "";
                            string stResult = "";
                            string stProjectFileName = m_nLAllBetProject[ m_iProjectIndex ].stProjectFileName;

                            if ( returnData )
                            {
                                // These method ids are refused as closed play types before any
                                // part of the built bet is read.
                                if ( m_nLAllBetProject[ m_iProjectIndex ].stMethodID == "2195" ||
                                    m_nLAllBetProject[ m_iProjectIndex ].stMethodID == "2190" ||
                                    m_nLAllBetProject[ m_iProjectIndex ].stMethodID == "1190" ||
                                    m_nLAllBetProject[ m_iProjectIndex ].stMethodID == "1195" ||
                                    m_nLAllBetProject[ m_iProjectIndex ].stMethodID == "2900" ||
                                    m_nLAllBetProject[ m_iProjectIndex ].stMethodID == "2905" )
                                {
                                    stError = "该玩法已关闭，请删除此方案";
                                    stResult = "失败";
                                }
                                else
                                {
                                    // The result's shape decides the outcome. If reading
                                    // stNoSelect succeeds, its text becomes the error. If reading
                                    // it throws, the catch goes on to check totalnum and then
                                    // totalamount.
                                    try
                                    {
                                        stError = ((dynamic) GetBetProject).stNoSelect;
                                        stResult = "失败";
                                    }
                                    catch
                                    {
                                        // totalnum is compared as the string "0", so a built bet
                                        // with no bets fails here.
                                        if ( ((dynamic) GetBetProject).totalnum == "0" )
                                        {
                                            stError = "随机注数为0，不可投注";
                                            stResult = "失败";
                                        }
                                        else
                                        {
                                            // Totals under one unit are refused, e.g. a
                                            // totalamount of "0.01" fails and "0.02" passes.
                                            if ( Convert.ToDouble( ((dynamic) GetBetProject).totalamount ) < 0.02 ) //不夠一單元就不投
                                            {
                                                stError = "投注金额小于0.02元，不可投注";
                                                stResult = "失败";
                                            }
                                            else
                                            {
                                                stResult = "未开";

                                                switch ( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString() )
                                                {
                                                    // For lottery ids 75, 76 and 77, stProject stays
                                                    // empty because their stResult is a collection. When
                                                    // the request is built, it is expanded into one
                                                    // app_projects[] entry per order. Other lotteries
                                                    // send stResult as a single string.
                                                    case "75":
                                                    case "76":
                                                    case "77":
                                                        {
                                                            stProject = "";
                                                        }
                                                        break;
                                                    default:
                                                        {
                                                            stProject = ((dynamic) GetBetProject).stResult;
                                                        }

                                                        break;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                stError = "投注參數错误:" + m_nLAllBetProject[ m_iProjectIndex ].stMethodCode;
                                stResult = "失败";
                            }

                            // The prize level is looked up from the method code and the built
                            // selection even when the build failed; stgradeIndex is filled only
                            // when that lookup reports success.
                            object stgrade = m_oProjectBetExec.Exec( Convert.ToUInt16( eExec_ProjectBet.GetBetLevel ), m_nLAllBetProject[ m_iProjectIndex ].stMethodCode, ((dynamic) GetBetProject).stSelectCode );
                            string stgradeIndex = "";
                            if ( Convert.ToBoolean( ((dynamic) stgrade).isSuccess ) == true )
                            {
                                stgradeIndex = ((dynamic) stgrade).PrizeLevel.ToString();
                            }

                            // Only a bet with no error is sent. Failed bets skip the request but
                            // are still counted and recorded in the else branch below.
                            if ( stError == "" )
                            {
                                HttpAPIParam pRole = new HttpAPIParam();
                                pRole.m_stController = "app";
                                pRole.m_stModel = "lotterybuy";
                                pRole.m_nLstHttpParam.Add( "app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID );

                                // Every request is a single-issue buy: tracing is off and the
                                // trace totals are sent as zero.
                                pRole.m_nLstHttpParam.Add( "app_istrace=no" );
                                pRole.m_nLstHttpParam.Add( "app_stoptraceifwin=no" );
                                pRole.m_nLstHttpParam.Add( "app_totalnum=" + ((dynamic) GetBetProject).totalnum );
                                pRole.m_nLstHttpParam.Add( "app_totalamount=" + ((dynamic) GetBetProject).totalamount );
                                pRole.m_nLstHttpParam.Add( "app_lotteryid=" + stIssue );

                                switch ( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString() )
                                {
                                    case "75":
                                    case "76":
                                    case "77":
                                        {
                                            // Each order in the lottery 75–77 result collection
                                            // becomes its own app_projects[] parameter.
                                            foreach ( string stOrder in ((dynamic) GetBetProject).stResult )
                                            {
                                                pRole.m_nLstHttpParam.Add( "app_projects[]=" + stOrder );
                                            }
                                        }
                                        break;
                                    default:
                                        pRole.m_nLstHttpParam.Add( "app_projects[]=" + stProject );
                                        break;
                                }
                                // For lotteries 75–77 this logs an empty value, since their orders
                                // were added one by one above.
                                Debug.Log( "app_projects[]=" + stProject );
                                pRole.m_nLstHttpParam.Add( "app_totaltraceamount=0.000" );
                                pRole.m_nLstHttpParam.Add( "app_totaltracenumber=0" );
                                // The issue sent is the project's stBetIssue. The same value is
                                // stored in P_RW_CURRENT_BET_ISSUE under the lottery id, and the
                                // key is added on first use.
                                pRole.m_nLstHttpParam.Add( "app_currentissue=" + m_nLAllBetProject[ m_iProjectIndex ].stBetIssue );
                                if ( BetData.Instance.P_RW_CURRENT_BET_ISSUE.ContainsKey( stIssue ) )
                                {
                                    BetData.Instance.P_RW_CURRENT_BET_ISSUE[ stIssue ] = m_nLAllBetProject[ m_iProjectIndex ].stBetIssue;
                                }
                                else
                                {
                                    BetData.Instance.P_RW_CURRENT_BET_ISSUE.Add( stIssue, m_nLAllBetProject[ m_iProjectIndex ].stBetIssue );
                                }
                                pRole.m_nLstHttpParam.Add( "app_comefrom=5" );

                                // With m_isFakeBet set, the request carries app_fakebet=true;
                                // everything else is built the same way.
                                if ( m_isFakeBet )
                                {
                                    pRole.m_nLstHttpParam.Add( "app_fakebet=true" );
                                }


                                m_ovMainForm.Set( eMainForm_Set.ChangeBetStateLab, new Object[] { "开始方案轮巡投注", true } );

                                // The server's reply goes to F2RequestAutoBet_CallBack. The API
                                // request counter is raised before the request is issued.
                                display_method display_method_delegate = new display_method( F2RequestAutoBet_CallBack );
                                UserData.Instance.P_RW_I_REQUEST_API_COUNT++;
                                Object ovRequestResult = m_oAPIExec.Exec( Convert.ToUInt16( eExec_Http.RequestAPI ), pRole, display_method_delegate );
                                // isResult false means the request could not be issued. Only an
                                // alert is shown: m_isWaitBetResponse stays set, and the bet is
                                // neither counted nor recorded.
                                if ( ((dynamic) ovRequestResult).isResult == false )
                                {
                                    m_ovMainForm.Alert( "连结失效，请重新开启软件并重新登入" );

                                }
                                else
                                {

                                    // After a request is issued, the project's bet count rises and
                                    // m_nDstMaxRoundProjectTimes keeps the highest count per
                                    // project file. For example, a stored 2 and a new iBetCount of
                                    // 3 give 3. A file seen for the first time is stored as 1,
                                    // whatever iBetCount is.
                                    m_nLAllBetProject[ m_iProjectIndex ].iBetCount++;
                                    if ( m_nDstMaxRoundProjectTimes.ContainsKey( stProjectFileName ) )
                                    {
                                        if ( m_nLAllBetProject[ m_iProjectIndex ].iBetCount > m_nDstMaxRoundProjectTimes[ stProjectFileName ] )
                                        {
                                            m_nDstMaxRoundProjectTimes[ stProjectFileName ] = m_nLAllBetProject[ m_iProjectIndex ].iBetCount;
                                        }
                                    }
                                    else
                                    {
                                        m_nDstMaxRoundProjectTimes.Add( stProjectFileName, 1 );
                                    }
                                    // The record method is chosen by the shown lottery id: 75 and
                                    // 76 use RecodeBetCardGameLU, 77 uses RecodeBetCardGameWanNiu,
                                    // and all others use RecodeBet. totalnum is converted to int
                                    // on the way.
                                    switch ( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid )
                                    {
                                        case "75":
                                        case "76":
                                            RecodeBetCardGameLU( stResult, stError, stIssue, stProjectFileName, Convert.ToInt32( ((dynamic) GetBetProject).totalnum ), ((dynamic) GetBetProject).totalamount, ((dynamic) GetBetProject).stSelectCode, ((dynamic) GetBetProject).stBetUnit ); break;
                                        case "77":
                                            RecodeBetCardGameWanNiu( stResult, stError, stIssue, stProjectFileName, Convert.ToInt32( ((dynamic) GetBetProject).totalnum ), ((dynamic) GetBetProject).totalamount, ((dynamic) GetBetProject).stSelectCode, ((dynamic) GetBetProject).stBetUnit ); break;
                                        default:
                                            RecodeBet( stResult, stError, stIssue, stProjectFileName, Convert.ToInt32( ((dynamic) GetBetProject).totalnum ), ((dynamic) GetBetProject).totalamount, ((dynamic) GetBetProject).stSelectCode, ((dynamic) GetBetProject).stBetUnit ); break;
                                    }
                                }
                            }
                            else
                            {
                                // A bet that failed locally is counted the same way, so rejected
                                // attempts also raise the per-file maximum.
                                m_nLAllBetProject[ m_iProjectIndex ].iBetCount++;
                                if ( m_nDstMaxRoundProjectTimes.ContainsKey( stProjectFileName ) )
                                {
                                    if ( m_nLAllBetProject[ m_iProjectIndex ].iBetCount > m_nDstMaxRoundProjectTimes[ stProjectFileName ] )
                                    {
                                        m_nDstMaxRoundProjectTimes[ stProjectFileName ] = m_nLAllBetProject[ m_iProjectIndex ].iBetCount;
                                    }
                                }
                                else
                                {
                                    m_nDstMaxRoundProjectTimes.Add( stProjectFileName, 1 );
                                }
                                switch ( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid )
                                {
                                    case "75":
                                    case "76":
                                        // The failed bet is recorded through the same lottery-id
                                        // switch, with stResult "失败" and the error text, so it
                                        // shows in the bet history.
                                        RecodeBetCardGameLU( stResult, stError, stIssue, stProjectFileName, Convert.ToInt32( ((dynamic) GetBetProject).totalnum ), ((dynamic) GetBetProject).totalamount, ((dynamic) GetBetProject).stSelectCode, ((dynamic) GetBetProject).stBetUnit ); break;
                                    case "77":
                                        RecodeBetCardGameWanNiu( stResult, stError, stIssue, stProjectFileName, Convert.ToInt32( ((dynamic) GetBetProject).totalnum ), ((dynamic) GetBetProject).totalamount, ((dynamic) GetBetProject).stSelectCode, ((dynamic) GetBetProject).stBetUnit ); break;
                                    default:
                                        RecodeBet( stResult, stError, stIssue, stProjectFileName, Convert.ToInt32( ((dynamic) GetBetProject).totalnum ), ((dynamic) GetBetProject).totalamount, ((dynamic) GetBetProject).stSelectCode, ((dynamic) GetBetProject).stBetUnit ); break;
                                }
                                // No reply is coming for a bet that was never sent, so the wait
                                // flag is cleared here; otherwise later ticks would stay in the
                                // busy branch.
                                m_isWaitBetResponse = false;
                                // With fail-stop on, auto-betting stops with true and the error is
                                // shown. Otherwise the rotation moves on to the next project
                                // through CheckIfProjectReBet.
                                if ( m_isFailStop )
                                {
                                    m_ovMainForm.Set( eMainForm_Set.StopAutoBet, new Object[] { true } );
                                    m_ovMainForm.Alert( "失败停投,关闭自动投注。原因:" + stError );
                                }
                                else
                                {
                                    CheckIfProjectReBet();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // An empty session id means the user is logged out, so the tick only alerts the
                // user and bets nothing.
                m_ovMainForm.Alert( "要求失败。原因:已登出" );
            }
        }
        #endregion
    }
}
