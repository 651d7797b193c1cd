/*
 * Handles the server's JSON replies for login keep-alive, the lottery list, play methods,
 * reference data, scratch-card info, the "smooth sailing" data, the current issue of a lottery,
 * and news. Each callback first checks that a session id is stored and that the reply is non-empty
 * JSON, then decodes it into its response type. It writes the results into the UserData and
 * BetData singletons and asks m_ovMainForm to refresh through Set codes. Finished or waiting state
 * is reported back through flags on the form and on this manager. The issue callback looks up
 * P_RW_ND_ST_LOTTERYTYPE_BY_ID, which F2GetGameList_CallBack fills, so the game list reply must be
 * handled before any issue reply.
 */
using CefSharp;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        #region F2活著並自動登入 
        /// <summary>
        /// 要求活著要自動登入資料回應
        /// </summary>
        /// <param name="nAstVal"></param>
        private void F2IsAlive_CallBack(params object[] nAstVal)
        {
           
            Debug.Log("SESSION_ID" + UserData.Instance.P_RW_ST_SESSION_ID);
            // An empty session id means no one is logged in, so the reply is ignored and lottery
            // data requests stay blocked.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                string stContent = nAstVal[0].ToString();//整串資料
                // A body that is not JSON is treated as a lost session. Clearing the session id
                // makes every other callback here skip its work until a new login stores one.
                if (JsonSplit.IsJson(stContent) == false)
                {
                    UserData.Instance.P_RW_ST_SESSION_ID = ""; //清除detail  
                    m_ovMainForm.m_isCheckAllow = false;//不允許要求彩種資料
                }
                else
                {
                    // Only app_status is read from the reply; a value of 0 means the server
                    // rejected the session.
                    BaseHttpResponse vBackToLoginMSG = JsonSplit.DeCodeJSON<BaseHttpResponse>(stContent);
                    if (vBackToLoginMSG.app_status == 0)
                    {
                        UserData.Instance.P_RW_ST_SESSION_ID = ""; //清除detail 
                        m_ovMainForm.m_isCheckAllow = false;//不允許要求彩種資料
                    }
                    else
                    {
                        // The form is told the session check succeeded before requests are allowed
                        // again, so it can act on the result first.
                        m_ovMainForm.Set(eMainForm_Set.browserGetSession);//取得Session結果的Code
                        m_ovMainForm.m_isCheckAllow = true;//允許要求彩種資料

                    }
                }
            }
            else //要求
            {
                // With no session there is nothing to keep alive, so lottery data requests stay
                // blocked.
                m_ovMainForm.m_isCheckAllow = false; //不允許要求彩種資料
            }
            // Set on every path, success or failure, so whatever waits on m_isFinish always sees
            // the check end.
            m_ovMainForm.m_isFinish = true;
        }
        #endregion

        #region F2要求彩種大厅資料 
        /// <summary>
        /// 要求彩种大厅资料
        /// </summary>
        /// <param name="nAstVal"></param>
        private void F2GetGameList_CallBack(params object[] nAstVal)
        {
            // When no session is stored, the reply is dropped and no flag changes, so
            // m_isFinishGetGameList stays as it was.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")//要求Session不等於空白
            {
                string stContent = nAstVal[0].ToString();//整串資料
                // An empty or non-JSON body is dropped the same way: the lists and flags keep
                // their earlier contents.
                if (stContent != "" && JsonSplit.IsJson(stContent))
                {
                    // LoginStatus carries the account's basic data plus app_lotterylist, the
                    // lotteries this account may play.
                    LoginStatus vLoginStatus = JsonSplit.DeCodeJSON<LoginStatus>(stContent);
                    if (vLoginStatus.app_status == 0)
                    {
                        // With status 0 the stored lists are left untouched and the check flags
                        // are not set.
                        UserData.Instance.P_R_LOGINFORM.Alert("网域问题导致登入失败,请重新登入");
                    }
                    else
                    {
                        //先將list資料清空
                        BetData.Instance.P_RW_NL_ST_ALL_LOTTERY.Clear();
                        // These collections are rebuilt from scratch on each successful reply, so
                        // a lottery missing from the new list does not linger from an earlier one.
                        BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.Clear();
                        BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT.Clear();
                        BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.Clear();
                        BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID.Clear();

                        //將基本資料放置
                        UserData.Instance.P_RW_ST_NICKNAME = vLoginStatus.app_nickname; 
                        // The balance is kept as the server's string; it is converted to a number
                        // only when the title is formatted further down.
                        UserData.Instance.P_RW_ST_AVAILABLE_BALANCE = vLoginStatus.app_availablebalance;                       
                        UserData.Instance.P_R_ST_NEWS_MESSAGE = vLoginStatus.app_news_title;
                        UserData.Instance.P_R_ST_NEWS_ID = vLoginStatus.app_news_id;
                        // The refresh runs after the news title and id are stored, so the form
                        // reads the new values.
                        m_ovMainForm.Set(eMainForm_Set.ResetNewsMessage);
                        UserData.Instance.P_RW_IS_TOPUSER = vLoginStatus.app_topuser;

                        //要推注組台的時候不得不增加的登入账号
                        UserData.Instance.P_RW_ST_LOGIN_ACCOUNT = vLoginStatus.app_nickname.Substring(0, vLoginStatus.app_nickname.IndexOf("("));

                        //2016-9-11,增加單號的資料夾
                        UserData.Instance.P_RW_ST_TOTAL_BET_FOLDER = UserData.Instance.P_RW_ST_TOTAL_BET_DEFAULT_FOLDER + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\" + UserData.Instance.P_RW_ST_TOTAL_BET_FOLDER_NAME;
                        // Both folder paths depend on the login account set just above, which is
                        // the nickname's text before its first "(". For example, nickname "abc(x)"
                        // gives account "abc", so this path becomes the default folder + "abc\\" +
                        // the record folder name.
                        UserData.Instance.P_RW_ST_TOTAL_BET_RECORD_FOLDER = UserData.Instance.P_RW_ST_TOTAL_BET_DEFAULT_FOLDER + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\" + UserData.Instance.P_RW_ST_TOTAL_BET_RECORD_FOLDER_NAME;

                        // For each lottery in the reply, in order: set the open flags, remap its
                        // type through the change-type tables, append it to the per-type lists,
                        // then fill the id→name, name→id and id→type maps.
                        for (int i = 0; i < vLoginStatus.app_lotterylist.Count; i++)
                        {
                            //五分十一选五是否開放
                            if (UserData.Instance.P_R_FiveOfEleven_ISOPEN == false)
                            {
                                // These open checks run before the remapping below, so they test
                                // the type the server sent. The flags are only ever set to true
                                // here and never cleared in this method.
                                if (vLoginStatus.app_lotterylist[i].lotterytype == "2")
                                {
                                    UserData.Instance.P_R_FiveOfEleven_ISOPEN = true;
                                }
                            }
                            //六合彩是否開放
                            if (UserData.Instance.P_R_MARKSIX_ISOPEN == false)
                            {
                                // Type "6" turns on the Mark Six flag the same way type "2" does
                                // above.
                                if (vLoginStatus.app_lotterylist[i].lotterytype == "6")
                                {
                                    UserData.Instance.P_R_MARKSIX_ISOPEN = true;
                                }
                            }

                            //修改開獎網》》變成3D
                            for (int k = 0; k < UserData.Instance.P_R_FC3D_CHANGE_TYPE.Length; k++)
                            {
                                // A match overwrites lotterytype on the decoded object itself, so
                                // every list and map filled later in this pass sees the new type.
                                // The break only stops the scan of this one table.
                                if (vLoginStatus.app_lotterylist[i].lotteryid == UserData.Instance.P_R_FC3D_CHANGE_TYPE[k])
                                {
                                    // If an id appears in more than one change table, the last
                                    // matching table wins, since the tables are checked in the
                                    // order 3D ("1"), CG ("5"), PK10 ("3"), K3 ("4").
                                    vLoginStatus.app_lotterylist[i].lotterytype = "1";
                                    if (UserData.Instance.P_R_3DAndP3_ISOPEN == false)
                                    {
                                        UserData.Instance.P_R_3DAndP3_ISOPEN = true;
                                    }
                                    break;
                                }
                            }
                            //修改開獎網》》變成CG
                            for (int k = 0; k < UserData.Instance.P_R_CG_CHANGE_TYPE.Length; k++)
                            {
                                // Same remapping for the CG table; a match here replaces a "1" set
                                // by the 3D table.
                                if (vLoginStatus.app_lotterylist[i].lotteryid == UserData.Instance.P_R_CG_CHANGE_TYPE[k])
                                {
                                    vLoginStatus.app_lotterylist[i].lotterytype = "5";
                                    if (UserData.Instance.P_R_CG_ISOPEN == false)
                                    {
                                        UserData.Instance.P_R_CG_ISOPEN = true;
                                    }
                                    break;
                                }
                            }
                            //修改開獎網》》變成北京赛车(PK10)
                            for (int k = 0; k < UserData.Instance.P_R_PK10_CHANGE_TYPE.Length; k++)
                            {
                                // Same remapping for the PK10 table, to type "3".
                                if (vLoginStatus.app_lotterylist[i].lotteryid == UserData.Instance.P_R_PK10_CHANGE_TYPE[k])
                                {
                                    vLoginStatus.app_lotterylist[i].lotterytype = "3";
                                    if (UserData.Instance.P_R_PK10_ISOPEN == false)
                                    {
                                        UserData.Instance.P_R_PK10_ISOPEN = true;
                                    }
                                    break;
                                }
                            }
                            //修改開獎網》》變成快3
                            for (int k = 0; k < UserData.Instance.P_R_K3_CHANGE_TYPE.Length; k++)
                            {
                                // Same remapping for the K3 table, to type "4". As the last table
                                // checked, it takes precedence over all the others.
                                if (vLoginStatus.app_lotterylist[i].lotteryid == UserData.Instance.P_R_K3_CHANGE_TYPE[k])
                                {
                                    vLoginStatus.app_lotterylist[i].lotterytype = "4";
                                    if (UserData.Instance.P_R_K3_ISOPEN == false)
                                    {
                                        UserData.Instance.P_R_K3_ISOPEN = true;
                                    }
                                    break;
                                }
                            }
                            LotteryData vTemp = new LotteryData();
                            // vTemp ends up pointing at the reply's own element, so both per-type
                            // dictionaries hold the same LotteryData objects that are in
                            // app_lotterylist.
                            vTemp = vLoginStatus.app_lotterylist[i];

                            //2016-10-06，將彩種獎期請求專用的獎期列表
                            if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey(vLoginStatus.app_lotterylist[i].lotterytype))//如果数组ID以存在
                            {
                                // A type already seen has lists in both dictionaries, because the
                                // else branch always adds both keys together. Any exception from
                                // either Add is caught and discarded.
                                try
                                {
                                    //資料加在後面
                                    BetData.Instance.P_RW_ND_ST_LOTTERY_LIST[vLoginStatus.app_lotterylist[i].lotterytype].Add(vTemp);
                                    //彩種獎期情求專用的
                                    BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT[vLoginStatus.app_lotterylist[i].lotterytype].Add(vTemp);
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                // The first lottery of a type creates that type's list.
                                List<LotteryData> vLotteryDataList = new List<LotteryData>();
                                vLotteryDataList.Add(vTemp);
                                BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.Add(vLoginStatus.app_lotterylist[i].lotterytype, vLotteryDataList);

                                //獨立綁定一份列表
                                List<LotteryData> vLotteryDataList2 = new List<LotteryData>(vLotteryDataList);
                                // The project dictionary gets its own List instance holding the
                                // same elements. Later Adds go to each list separately, so the two
                                // lists stay independent objects.
                                BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT.Add(vLoginStatus.app_lotterylist[i].lotterytype, vLotteryDataList2);                             
                            }

                            //以彩種ID找到對應中文名稱
                            if (!BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.ContainsKey(vLoginStatus.app_lotterylist[i].lotteryid))
                            {
                                // For a duplicate lottery id the first entry's Chinese name is
                                // kept.
                                try
                                {
                                    BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.Add(vLoginStatus.app_lotterylist[i].lotteryid, vLoginStatus.app_lotterylist[i].cnname);
                                }
                                catch
                                {
                                }
                            }

                            //2016-10-6,將彩種名稱找到對應的ID
                            if (!BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME.ContainsKey(vLoginStatus.app_lotterylist[i].cnname))
                            {
                                // For a duplicate name the first id is kept.
                                try
                                {
                                    BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME.Add(vLoginStatus.app_lotterylist[i].cnname, vLoginStatus.app_lotterylist[i].lotteryid);
                                }
                                catch
                                {
                                }

                            }

                            //以彩種的ID找到對應的彩種種類
                            if (!BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID.ContainsKey(vLoginStatus.app_lotterylist[i].lotteryid))
                            {
                                // The stored type is the remapped one. F2RequestBetData_CallBack
                                // reads this map with its indexer, so every id it receives must
                                // already be in it.
                                try
                                {
                                    BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID.Add(vLoginStatus.app_lotterylist[i].lotteryid, vLoginStatus.app_lotterylist[i].lotterytype);
                                }
                                catch
                                {
                                }

                            }
                        }

                        //將熱門彩種彩期放入(2016-10-07)
                        if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey("0"))
                        {
                            // The flat list is filled in the fixed type order "0" to "6", whatever
                            // order the server used. For example, a reply listing a type "3"
                            // lottery before a type "1" lottery yields the type "1" entries first.
                            // Types outside "0"–"6" never enter this list.
                            for (int i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["0"].Count; i++)
                            {
                                BetData.Instance.P_RW_NL_ST_ALL_LOTTERY.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["0"][i]);
                            }
                        }

                        //將3D && P3彩種彩期放入
                        if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey("1"))
                        {
                            // Types "1" to "6" follow in the same way, each block appending that
                            // type's lotteries in their list order.
                            for (int i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["1"].Count; i++)
                            {
                                BetData.Instance.P_RW_NL_ST_ALL_LOTTERY.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["1"][i]);
                            }
                        }
                        //將五分十一选五彩種彩期放入
                        if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey("2"))
                        {
                            for (int i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["2"].Count; i++)
                            {
                                BetData.Instance.P_RW_NL_ST_ALL_LOTTERY.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["2"][i]);
                            }
                        }
                        //將北京赛车(PK10)彩種彩期放入
                        if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey("3"))
                        {
                            for (int i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["3"].Count; i++)
                            {
                                BetData.Instance.P_RW_NL_ST_ALL_LOTTERY.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["3"][i]);
                            }
                        }
                        //將快三彩種彩期放入
                        if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey("4"))
                        {
                            for (int i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["4"].Count; i++)
                            {
                                BetData.Instance.P_RW_NL_ST_ALL_LOTTERY.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["4"][i]);
                            }
                        }
                        //將CG彩種彩期放入
                        if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey("5"))
                        {
                            for (int i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["5"].Count; i++)
                            {
                                BetData.Instance.P_RW_NL_ST_ALL_LOTTERY.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["5"][i]);
                            }
                        }
                        //將六合彩彩種彩期放入
                        if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey("6"))
                        {
                            for (int i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["6"].Count; i++)
                            {
                                BetData.Instance.P_RW_NL_ST_ALL_LOTTERY.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["6"][i]);
                            }
                        }
                         
                        //如果目前選擇的彩種為空，設為"1"
                        if (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID == null || UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID == "")
                        {
                            // When nothing is selected yet, the default selection is id "1".
                            UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = "1";
                        }
                        //假設一進來的ＩＤ沒有玩法現在這個彩種的話
                        if (!BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.ContainsKey(UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID))
                        {
                            // The selected id is not in this account's lotteries, so the code
                            // falls back to the first lottery of type "0". If type "0" is absent,
                            // it uses the first list the dictionary enumerates.
                            if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.ContainsKey("0"))
                            {
                                // Every list in the dictionary was created with at least one
                                // element, so index 0 exists here.
                                UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["0"][0].lotteryid;
                            }
                            else
                            {
                                foreach (KeyValuePair<string, List<LotteryData>> vKVP in BetData.Instance.P_RW_ND_ST_LOTTERY_LIST)
                                {
                                    // The break keeps only the first enumerated entry.
                                    UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = vKVP.Value[0].lotteryid;
                                    break;
                                }
                            }
                        }
                        // The form is refreshed only when at least one lottery was received. The
                        // flags after this block are set either way.
                        if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.Count > 0)
                        {
                            //找到該彩種的彩票類型ID
                            string vLotteryType = "0";
                            //讀取彩種把它整理好分開
                            foreach (KeyValuePair<string, List<LotteryData>> vKVP in BetData.Instance.P_RW_ND_ST_LOTTERY_LIST)
                            {
                                // The break leaves only this inner loop, so the scan goes on
                                // through later keys. If nothing matches, vLotteryType stays "0".
                                for (int s = 0; s < vKVP.Value.Count; s++)
                                {
                                    //找到該彩種是屬於哪一鍵的
                                    if (vKVP.Value[s].lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                                    {
                                        vLotteryType = vKVP.Key;
                                        break;
                                    }
                                }
                            }
                            //改變按键顏色
                            switch (vLotteryType)
                            {
                                // The button for the selected lottery's type is highlighted. A
                                // type outside "0"–"6" matches no case and changes no button.
                                case "0"://熱門彩種
                                    m_ovMainForm.Set(eMainForm_Set.btnAlwaysColor, "");
                                    break;
                                case "1"://3D && P3
                                    m_ovMainForm.Set(eMainForm_Set.btn3DAndP3, "");
                                    break;
                                case "2"://五分十一选五
                                    m_ovMainForm.Set(eMainForm_Set.btnFiveOfEleven, "");
                                    break;
                                case "3"://北京赛车(PK10)
                                    m_ovMainForm.Set(eMainForm_Set.btnPK10, "");
                                    break;
                                case "4"://快3彩種
                                    m_ovMainForm.Set(eMainForm_Set.btnK3, "");
                                    break;
                                case "5"://CG彩種
                                    m_ovMainForm.Set(eMainForm_Set.btnCG, "");
                                    break;
                                case "6"://六合彩
                                    m_ovMainForm.Set(eMainForm_Set.btnLHC, "");
                                    break;
                            }
                            //修改彩票的listView
                            m_ovMainForm.Set(eMainForm_Set.comboSelectLottery, BetData.Instance.P_RW_ND_ST_LOTTERY_LIST[vLotteryType]);
                            //修改歷史獎期列表
                            m_ovMainForm.Set(eMainForm_Set.comboHistoryLottery, BetData.Instance.P_RW_NL_ST_ALL_LOTTERY);
                            //做出彩种獎期请求专用的列表
                            m_ovMainForm.Set(eMainForm_Set.comboProjectLottery, BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT[vLotteryType]);       

                            //参考资料用的彩种列表
                            m_ovMainForm.Set(eMainForm_Set.comboReferenceDataLottery, BetData.Instance.P_RW_NL_ST_ALL_LOTTERY);   

                            //修改表頭暱稱(後面加上金额)
                            double vBalance = Convert.ToDouble(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE);
                            // The balance is shown with four decimals and the current culture's
                            // group separator. For example, "1234.5" is shown as "1,234.5000"
                            // under a culture that uses commas.
                            m_ovMainForm.Set(eMainForm_Set.ChangeUserNickNameAndBala, UserData.Instance.P_RW_ST_NICKNAME, string.Format("{0:N4}", vBalance));
                        }
                        // Lottery data requests are allowed only after the lists above are
                        // rebuilt.
                        m_ovMainForm.m_isCheckAllow = true;//允許要求彩種資料
                        // Tells the waiting side that the screen and lottery data were just
                        // refreshed successfully.
                        m_ovMainForm.m_isFinishGetGameList = true;//代表剛剛有成功更新畫面並取得彩種資訊                        
                    }
                }
            }
        }
        #endregion

        #region F2要求彩種玩法資料
        /// <summary>
        /// 要求彩種玩法資料
        /// </summary>
        /// <param name="nAstVal"></param>
        private void F2RequestLotteryMethod_CallBack(params object[] nAstVal)
        {
            // With no session the reply is dropped, but the wait flag at the end is still cleared.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")//要求Session不等於空白
            {
                string stContent = nAstVal[0].ToString();//整串資料
                if (stContent != "" && JsonSplit.IsJson(stContent))
                {
                    // Only a reply with app_status 1 is stored; any other status leaves the method
                    // table unchanged.
                    LotteryMethod vTempLotteryMethod = JsonSplit.DeCodeJSON<LotteryMethod>(stContent);
                    if (vTempLotteryMethod.app_status == 1)
                    {
                        //将玩法数据保存入列表
                        Dictionary<string, ProjectMethodData> vTempProjectMethodDataDic = new Dictionary<string, ProjectMethodData>();
                        // The nested menu (menu group → realdata entries) is flattened into one
                        // dictionary for this lottery, with one ProjectMethodData per play method.
                        for (int i = 0; i < vTempLotteryMethod.app_menu.Count; i++)
                        {
                            for (int j = 0; j < vTempLotteryMethod.app_menu[i].data.realdata.Count; j++)
                            {
                                // Each entry gets fresh objects, so no two keys share a
                                // ProjectMethodData or SelectMethodData.
                                ProjectMethodData vTempProjectMethodData = new ProjectMethodData();

                                vTempProjectMethodData.oSelectMethodData = new SelectMethodData();
                                vTempProjectMethodData.oSelectMethodData.stMethodTitle = vTempLotteryMethod.app_menu[i].title;//[二面],[特码A]etc
                                vTempProjectMethodData.oSelectMethodData.stMethodType = vTempLotteryMethod.app_menu[i].data.gtitle;//[一字現]etc
                                vTempProjectMethodData.oSelectMethodData.stMethodName = vTempLotteryMethod.app_menu[i].data.realdata[j].app_methodname;//[小雙],[5-01]etc
                                vTempProjectMethodData.oSelectMethodData.stMethodID = vTempLotteryMethod.app_menu[i].data.realdata[j].app_methodid;//玩法代號
                                vTempProjectMethodData.oSelectMethodData.stMethodCode = vTempLotteryMethod.app_menu[i].data.realdata[j].app_methodcode;//[015]etc
                                //target info
                                vTempProjectMethodData.dPrize = Convert.ToDouble(vTempLotteryMethod.app_menu[i].data.realdata[j].app_prize);

                                // The level prizes are copied into a new array, so the stored data
                                // does not share the decoded reply's array.
                                if (vTempLotteryMethod.app_menu[i].data.realdata[j].app_levelprize != null)
                                {
                                    vTempProjectMethodData.stPrizeLevel = new string[vTempLotteryMethod.app_menu[i].data.realdata[j].app_levelprize.Length];
                                    Array.Copy(vTempLotteryMethod.app_menu[i].data.realdata[j].app_levelprize, vTempProjectMethodData.stPrizeLevel, vTempProjectMethodData.stPrizeLevel.Length);
                                }
                                else
                                {
                                    // A method without level prizes gets the one-element array
                                    // {"0"}, so readers always find at least one element.
                                    vTempProjectMethodData.stPrizeLevel = new string[] { "0" };
                                }
                                //組合
                                string stTempKey = vTempProjectMethodData.oSelectMethodData.stMethodTitle +
                                                    vTempProjectMethodData.oSelectMethodData.stMethodType +
                                                    vTempProjectMethodData.oSelectMethodData.stMethodName;
                                //加入表單
                                if (!vTempProjectMethodDataDic.ContainsKey(stTempKey))
                                {
                                    // The key is title + type + name joined with no separator; for
                                    // example, title "A", type "B" and name "C" give "ABC". For a
                                    // repeated key the first method is kept.
                                    vTempProjectMethodDataDic.Add(stTempKey, vTempProjectMethodData);
                                }
                            }
                        }
                        //尚未存在的時候加入
                        if (!BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.ContainsKey(vTempLotteryMethod.app_lotteryid))
                        {
                            // A lottery's method table is added only the first time. A later reply
                            // for the same lottery id does not replace it, and neither does the
                            // table built by F2RequestBetData_CallBack.
                            BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.Add(vTempLotteryMethod.app_lotteryid, vTempProjectMethodDataDic);
                        }

                    }
                }
            }
            // Cleared on every path, including a missing session, a bad body and a failed status,
            // so the next method request is never left blocked.
            m_isWaitOtherLotteryMethod = false; //要求彩種玩法資料允許
        }
        #endregion

        #region F2參考資料
        /// <summary>
        /// 參考資料
        /// </summary>
        /// <param name="nAstVal"></param>
        private void F2ReferenceData_CallBack(params object[] nAstVal)
        {
            // With no session, neither the data nor the form is touched.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")//Session不等於空白
            {
                string stContent = nAstVal[0].ToString();//整串資料
                if (stContent != "" && JsonSplit.IsJson(stContent))
                {
                    // Only the data part of the reference record is replaced; its other fields,
                    // such as stMethod, keep their values.
                    Getbonuscodeinfo vTempContent = JsonSplit.DeCodeJSON<Getbonuscodeinfo>(stContent);
                    BetData.Instance.P_RW_RD_REFERENCE_DATA.data = vTempContent;
                }
                // The form is refreshed even when the body was empty or not JSON, and then it
                // shows the previously stored reference data.
                m_ovMainForm.Set(eMainForm_Set.ReferenceData, "");
            }
        }
        #endregion

        #region F2參考資料裡的刮刮樂的回應
        /// <summary>
        /// 參考資料裡的刮刮樂的回應
        /// </summary>
        /// <param name="nAstVal"></param>
        private void F2CardGameInfo_CallBack(params object[] nAstVal)
        {
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")//Session不等於空白
            {
                string stContent = nAstVal[0].ToString();//整串資料
                if (stContent != "" && JsonSplit.IsJson(stContent))
                {
                    // An empty or non-JSON body leaves the previous scratch-card detail in place,
                    // and the form is not notified here.
                    Getcardgameinfo vTempContent = JsonSplit.DeCodeJSON<Getcardgameinfo>(stContent);
                    BetData.Instance.P_RW_T_CARDGAME_DETAIL = vTempContent;
                }
            }
        }
        #endregion

        #region F2請求基本工資
        /// <summary>
        /// 請求基本工資
        /// </summary>
        /// <param name="nAstVal"></param>
        private void F2SmoothSailin_CallBack(params object[] nAstVal)
        {
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")//Session不等於空白
            {
                string stContent = nAstVal[0].ToString();//整串資料
                if (stContent != "" && JsonSplit.IsJson(stContent))
                {
                    // The reply uses the same Getbonuscodeinfo type as the reference data but is
                    // stored in its own slot.
                    Getbonuscodeinfo vTempContent = JsonSplit.DeCodeJSON<Getbonuscodeinfo>(stContent);
                    BetData.Instance.P_RW_RD_SMOOTH_SAILING = vTempContent;
                    // The method marker is set before the reference-data receive is triggered, so
                    // that path sees "Fun".
                    BetData.Instance.P_RW_RD_REFERENCE_DATA.stMethod = "Fun";
                    // Passes an empty payload under the F2ReferenceData code; this happens only
                    // when the reply was valid JSON.
                    Receive((ushort)eRecv_MainMgr.F2ReferenceData, "");
                }
            }
        }
        #endregion    

        #region F2彩種獎期回應()
        //要求彩種資料(購買的時候一併回傳號碼球，以及可以鎖定該彩種離開時間) 
        private void F2RequestBetData_CallBack(params object[] nAstVal)
        {
            // Without a session the whole reply is skipped, but the default id, the select-button
            // refresh and the wait flag at the end still run.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")//要求Session不等於空白
            {
                string stContent = nAstVal[0].ToString();//整串資料
                if (stContent != "" && JsonSplit.IsJson(stContent))
                {
                    LotteryDetail vLotteryDetail = JsonSplit.DeCodeJSON<LotteryDetail>(stContent);
                    // Status 1 with no current issue means the lottery has no open issue; any
                    // other status is a failure shown to the user.
                    if (vLotteryDetail.app_status == 1)
                    {
                        if (vLotteryDetail.app_currentissue != null)
                        {
                            // A current issue was received, so the win and loss streak counters
                            // are reset before anything else.
                            m_iReLoseCount = 0;
                            m_iReWinCount = 0;

                            //一旦要求成功的话就要把連連開出來的中獎判定鎖定關係清掉
                            Receive((ushort)eRecv_MainMgr.F2ClearWinOnTime);

                            // These method maps are rebuilt only from this reply; keys from a
                            // previously selected lottery are removed.
                            BetData.Instance.P_RW_ND_ST_METHODID_TO_METHODCODE.Clear();
                            BetData.Instance.P_RW_ND_ST_METHODNAME_TO_METHODDATA.Clear();
                            BetData.Instance.P_RW_ND_ST_METHODID_TO_PRIZE.Clear();
                            BetData.Instance.P_RW_ND_ST_METHODID_TO_LEVEL_PRIZE.Clear();
                            BetData.Instance.P_RW_ND_ST_LOTTERY_ALREADY_BET_ISSUE.Clear();
                            // Starts project indexing again from the first project.
                            m_iProjectIndex = 0;
                            // The reply's type is replaced with the type stored by
                            // F2GetGameList_CallBack. The dictionary indexer throws for an id that
                            // reply did not contain.
                            vLotteryDetail.app_lotterytype = BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[vLotteryDetail.app_lotteryid];
                            // The previous reply's newest drawn issue is saved before
                            // P_RW_T_LOTTERY_DETAIL is overwritten, for the repeat check further
                            // down.
                            string stLastPreviousIssue = null;
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist != null && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Count > 0)
                            {
                                stLastPreviousIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist[0].issue;
                            }
                            // From here on, P_RW_T_LOTTERY_DETAIL is the new reply, and the
                            // failure branches of later calls revert to its lottery id.
                            BetData.Instance.P_RW_T_LOTTERY_DETAIL = vLotteryDetail;

                            // This per-lottery method table is stored below only if no table
                            // exists yet for the lottery.
                            Dictionary<string, ProjectMethodData> vTempProjectMethodDataDic = new Dictionary<string, ProjectMethodData>();

                            for (int i = 0; i < vLotteryDetail.app_menu.Count; i++)
                            {
                                for (int j = 0; j < vLotteryDetail.app_menu[i].data.realdata.Count; j++)
                                {
                                    // For a repeated method id the first method code is kept.
                                    if (!BetData.Instance.P_RW_ND_ST_METHODID_TO_METHODCODE.ContainsKey(vLotteryDetail.app_menu[i].data.realdata[j].app_methodid))//假設一進來的ＩＤ沒有玩法現在這個彩種的話
                                    {
                                        try
                                        {
                                            BetData.Instance.P_RW_ND_ST_METHODID_TO_METHODCODE.Add(vLotteryDetail.app_menu[i].data.realdata[j].app_methodid, vLotteryDetail.app_menu[i].data.realdata[j].app_methodcode);
                                        }
                                        catch { }
                                    }

                                    ProjectMethodData vTempProjectMethodData = new ProjectMethodData();

                                    //target info
                                    if (BetData.Instance.P_RW_ND_ST_METHODID_TO_PRIZE.ContainsKey(vLotteryDetail.app_menu[i].data.realdata[j].app_methodid))//假設一進來的ＩＤ沒有玩法現在這個彩種的話
                                    {
                                        // Unlike the code map, the prize map is overwritten, so a
                                        // repeated method id ends up with the last prize in menu
                                        // order.
                                        BetData.Instance.P_RW_ND_ST_METHODID_TO_PRIZE[vLotteryDetail.app_menu[i].data.realdata[j].app_methodid] = Convert.ToDouble(vLotteryDetail.app_menu[i].data.realdata[j].app_prize);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            BetData.Instance.P_RW_ND_ST_METHODID_TO_PRIZE.Add(vLotteryDetail.app_menu[i].data.realdata[j].app_methodid, Convert.ToDouble(vLotteryDetail.app_menu[i].data.realdata[j].app_prize));
                                        }
                                        catch { }
                                    }
                                    // Level prizes are copied twice: once into stTemp for the id
                                    // map and once into the project data, so the two never share
                                    // an array.
                                    if (vLotteryDetail.app_menu[i].data.realdata[j].app_levelprize != null)
                                    {
                                        string[] stTemp = new string[vLotteryDetail.app_menu[i].data.realdata[j].app_levelprize.Length];
                                        Array.Copy(vLotteryDetail.app_menu[i].data.realdata[j].app_levelprize, stTemp, stTemp.Length);

                                        if (!BetData.Instance.P_RW_ND_ST_METHODID_TO_LEVEL_PRIZE.ContainsKey(vLotteryDetail.app_menu[i].data.realdata[j].app_methodid))//假設一進來的ＩＤ沒有玩法現在這個彩種的話
                                        {
                                            try
                                            {
                                                BetData.Instance.P_RW_ND_ST_METHODID_TO_LEVEL_PRIZE.Add(vLotteryDetail.app_menu[i].data.realdata[j].app_methodid, stTemp);
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            // A repeated method id gets its level prizes
                                            // overwritten, so the last one in menu order wins, as
                                            // with the prize map.
                                            BetData.Instance.P_RW_ND_ST_METHODID_TO_LEVEL_PRIZE[vLotteryDetail.app_menu[i].data.realdata[j].app_methodid] = stTemp;
                                        }

                                        vTempProjectMethodData.stPrizeLevel = new string[vLotteryDetail.app_menu[i].data.realdata[j].app_levelprize.Length];
                                        Array.Copy(vLotteryDetail.app_menu[i].data.realdata[j].app_levelprize, vTempProjectMethodData.stPrizeLevel, vTempProjectMethodData.stPrizeLevel.Length);
                                    }
                                    else
                                    {
                                        if (!BetData.Instance.P_RW_ND_ST_METHODID_TO_LEVEL_PRIZE.ContainsKey(vLotteryDetail.app_menu[i].data.realdata[j].app_methodid))//假設一進來的ＩＤ沒有玩法現在這個彩種的話
                                        {
                                            try
                                            {
                                                // A method without level prizes maps to {"0"} only
                                                // if no entry exists yet. An earlier array for the
                                                // same id is kept.
                                                BetData.Instance.P_RW_ND_ST_METHODID_TO_LEVEL_PRIZE.Add(vLotteryDetail.app_menu[i].data.realdata[j].app_methodid, new string[] { "0" });
                                            }
                                            catch { }
                                        }
                                        vTempProjectMethodData.stPrizeLevel = new string[] { "0" };
                                    }

                                    // A separate SelectMethodData goes into the name map, so
                                    // changing it does not change the copy held by the project
                                    // data.
                                    SelectMethodData oTempData = new SelectMethodData();//因為值傳遞要重新實體化
                                    oTempData.stMethodTitle = vLotteryDetail.app_menu[i].title;//[二面],[特碼A]etc
                                    oTempData.stMethodType = vLotteryDetail.app_menu[i].data.gtitle;//[一字現]etc
                                    oTempData.stMethodName = vLotteryDetail.app_menu[i].data.realdata[j].app_methodname;//[小雙],[5-01]etc
                                    oTempData.stMethodID = vLotteryDetail.app_menu[i].data.realdata[j].app_methodid; //玩法代號
                                    oTempData.stMethodCode = vLotteryDetail.app_menu[i].data.realdata[j].app_methodcode;//[015]etc

                                    //將玩法數據儲存在新的物件
                                    vTempProjectMethodData.oSelectMethodData = new SelectMethodData();
                                    // The project data gets its own SelectMethodData with the same
                                    // five values.
                                    vTempProjectMethodData.oSelectMethodData.stMethodTitle = vLotteryDetail.app_menu[i].title;//[二面],[特碼A]etc
                                    vTempProjectMethodData.oSelectMethodData.stMethodType = vLotteryDetail.app_menu[i].data.gtitle;//[一字現]etc
                                    vTempProjectMethodData.oSelectMethodData.stMethodName = vLotteryDetail.app_menu[i].data.realdata[j].app_methodname;//[小雙],[5-01]etc
                                    vTempProjectMethodData.oSelectMethodData.stMethodID = vLotteryDetail.app_menu[i].data.realdata[j].app_methodid; //玩法代號
                                    vTempProjectMethodData.oSelectMethodData.stMethodCode = vLotteryDetail.app_menu[i].data.realdata[j].app_methodcode;//[015]etc

                                    //target info
                                    vTempProjectMethodData.dPrize = Convert.ToDouble(vLotteryDetail.app_menu[i].data.realdata[j].app_prize);


                                    // Same key format as in F2RequestLotteryMethod_CallBack: title
                                    // + type + name with no separator.
                                    string stTempKey = oTempData.stMethodTitle +
                                                        oTempData.stMethodType +
                                                        oTempData.stMethodName;
                                    // Both dictionaries receive a key together or not at all. The
                                    // name map was cleared above, so within one reply the first
                                    // method with a given key wins in both.
                                    if (!BetData.Instance.P_RW_ND_ST_METHODNAME_TO_METHODDATA.ContainsKey(stTempKey))//假設一進來的ＩＤ沒有玩法現在這個彩種的話
                                    {
                                        try
                                        {
                                            BetData.Instance.P_RW_ND_ST_METHODNAME_TO_METHODDATA.Add(stTempKey, oTempData);
                                            vTempProjectMethodDataDic.Add(stTempKey, vTempProjectMethodData);
                                        }
                                        catch { }
                                    }
                                }
                            }

                            // The form's project selector follows the lottery that was just
                            // loaded.
                            m_ovMainForm.Set(eMainForm_Set.SetProjectSelectLottery, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);
                            //尚未存在的時候加入
                            if (!BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.ContainsKey(vLotteryDetail.app_lotteryid))
                            {
                                // As in F2RequestLotteryMethod_CallBack, a method table already
                                // stored for this lottery is kept.
                                BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.Add(vLotteryDetail.app_lotteryid, vTempProjectMethodDataDic);
                            }

                            // Runs only after the method and prize maps above are complete.
                            ReLoadProjectAndBetTotal();




                            //成功讀到該彩種獎期的各種資訊
                            m_ovMainForm.Set(eMainForm_Set.SetLotteryName);  //修改彩種描述:	
                            // The dropdown is set to the lottery that actually loaded, so the UI
                            // matches P_RW_T_LOTTERY_DETAIL.
                            m_ovMainForm.Set(eMainForm_Set.RevertSelectLottery, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);  //下拉式選單內容為目前彩種  
                            // The history list is cleared before the issue info is requested
                            // again.
                            m_ovMainForm.Set(eMainForm_Set.ClearHistoryList, ""); //歷史獎期列表清空
                            // Triggers a check of whether any items can be settled.
                            Receive((ushort)eRecv_MainMgr.F2IssueInfo);  //查看是否有可以結算項目


                            //2016-10-12，檢查是否存在上一期獎號，並且與要下注的獎期判斷是不是跳過了
                            while (!BetData.Instance.P_RW_WAIT_ADD_PREISSUE) { }
                            //檢查是不是沒有請求到上一期的結果
                            if (vLotteryDetail.app_previouslist.Count > 0)
                            {
                                // The gap check needs a current issue and a previous issue; the
                                // reply's lists are not otherwise validated here.
                                if (vLotteryDetail.app_previouslist[0].issue != null)
                                {
                                    // Issues are read as "prefix-number". Both must contain '-',
                                    // and the part after it must parse as an integer, or
                                    // Convert.ToInt32 throws.
                                    string[] vTempCurrentIssue = vLotteryDetail.app_currentissue.Split('-');
                                    string[] vTempPreviousIssue = vLotteryDetail.app_previouslist[0].issue.Split('-');
                                    if (vTempCurrentIssue[0] == vTempPreviousIssue[0])
                                    {
                                        // With the same prefix, a gap above 1 means the newest
                                        // drawn issue is not the one just before the current
                                        // issue. For example, current "A-050" and previous "A-048"
                                        // give 2, which schedules a retry; "A-049" gives 1, which
                                        // does not.
                                        if (Convert.ToInt32(vTempCurrentIssue[1]) - Convert.ToInt32(vTempPreviousIssue[1]) > 1)
                                        {
                                            Debug.Log("---------獎期不是上一筆,10秒後要求,issue:" + vLotteryDetail.app_currentissue+","+ vLotteryDetail.app_previouslist[0].issue);
                                            // The timer calls RequestNextIssue later; its
                                            // reference replaces any timer held in
                                            // m_oNextBetTimer.
                                            m_oNextBetTimer = new GloryTimer(10*1000, true, 1,  RequestNextIssue, null);
                                        }
                                    }
                                    else
                                    {
                                        // When the prefixes differ, the numbers cannot be
                                        // compared. The check then asks whether the newest drawn
                                        // issue is the same one the previous reply had, which
                                        // means no new draw was reported.
                                        if (vLotteryDetail.app_previouslist[0].issue == stLastPreviousIssue)
                                        {
                                            Debug.Log("---------獎期不是上一筆,10秒後要求,issue:" + vLotteryDetail.app_currentissue + "," + vLotteryDetail.app_previouslist[0].issue);
                                            m_oNextBetTimer = new GloryTimer(10 * 1000, true, 1, RequestNextIssue, null);
                                        }
                                    }
                                }
                            }
                            
                        }
                        //假設沒有收到獎期的話
                        else
                        {
                            // No open issue: the selection is reverted to the last lottery that
                            // loaded successfully, and the trend panel is opened.
                            m_ovMainForm.Alert("该彩种奖期未开，请重新选择");
                            // Before any successful load there is no stored lottery id, so the
                            // current selection is kept.
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid != null)
                            {
                                //改變當前選到的彩種ＩＤ
                                UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid;
                            }
                            m_ovMainForm.Set(eMainForm_Set.RevertSelectLottery, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);//還原下拉是選單
                            m_ovMainForm.Set(eMainForm_Set.OpenPnlTrend);
                        }
                        // Runs for both status-1 outcomes, with the server's current time and
                        // sales stop time.
                        m_ovMainForm.Set(eMainForm_Set.SetBetTimeStart, vLotteryDetail.app_currenttime, vLotteryDetail.app_salestoptime);// 鎖定下注按鈕
                    }
                    //假設要求沒有成功的話
                    else
                    {
                        // This branch is taken only on an exact match with this server message
                        // text; it logs the user out after the alert.
                        if (vLotteryDetail.app_message == "由于您长时间未操作，请重新登录！")
                        {
                            m_ovMainForm.Alert(vLotteryDetail.app_message);
                            KeepLogout();
                        }
                        else
                        {
                            // Any other failure shows the server's message after a fixed prefix.
                            m_ovMainForm.Alert("要求彩种资料失败:" + vLotteryDetail.app_message);
                        }
                        //改變當前選到的彩種ＩＤ
                        UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid;
                        // The dropdown is reverted to the last lottery that loaded successfully.
                        m_ovMainForm.Set(eMainForm_Set.RevertSelectLottery, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);//還原下拉是選單
                        m_ovMainForm.Set(eMainForm_Set.OpenPnlTrend);
                    }
                }
                //假設字串錯誤的時候
                else
                {
                    // A bad body is logged in full and the selection is reverted to the last
                    // successful lottery.
                    Debug.Log("錯誤!!!!要求彩种资料错误:" + stContent);
                    //改變當前選到的彩種ＩＤ
                    UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid;
                    m_ovMainForm.Set(eMainForm_Set.RevertSelectLottery, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);//還原下拉是選單
                    m_ovMainForm.Alert("要求彩种资料错误");
                    m_ovMainForm.Set(eMainForm_Set.OpenPnlTrend);//打开走势
                }
                // Set whenever a session exists, whatever the outcome, so a play-method request is
                // never left blocked on this reply.
                m_ovMainForm.m_isFinishLotteryChange = true;//允許要求玩法


            }
            //假設沒有輸入ＩＤ的時候
            if (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID == null)
            {
                // Only null is replaced here; an empty string is left as it is.
                UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = "1";
            }
            // Runs on every path, including when there is no session.
            m_ovMainForm.Set(eMainForm_Set.OpenSelectAfterRequsetBetData);//要求彩票成功打开可以选的button

            // Cleared unconditionally, so the next issue request can be sent even after a failure.
            m_isWaitNextIssueResponse = false;//下期彩種要求已有回應

        }
        #endregion

        #region F2參考資料裡的公告訊息的回應
        /// <summary>
        /// new news
        /// </summary>
        /// <param name="nAstVal"></param>
        private void F2ReferenceNewsMessageContent_CallBack(params object[] nAstVal)
        {
            // With no session, neither the news nor the form is touched.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")//Session不等於空白
            {
                string stContent = nAstVal[0].ToString();//整串資料
                if (stContent != "" && JsonSplit.IsJson(stContent))
                {
                    // A valid body replaces the whole stored news object.
                    NewMessageContentStruct vTempContent = JsonSplit.DeCodeJSON<NewMessageContentStruct>(stContent);
                    BetData.Instance.P_RW_RD_NEWMESSAGE = vTempContent;
                }
                else
                {
                    // For a bad body, the stored news content becomes an error text, and the
                    // object is created first when none exists. This way the form always has
                    // content to show.
                    if (BetData.Instance.P_RW_RD_NEWMESSAGE != null)
                    {
                        BetData.Instance.P_RW_RD_NEWMESSAGE.app_content = "公告讯息有误";
                    }
                    else
                    {
                        BetData.Instance.P_RW_RD_NEWMESSAGE = new NewMessageContentStruct();
                        BetData.Instance.P_RW_RD_NEWMESSAGE.app_content = "公告讯息有误";
                    }
                    Debug.Log("公告讯息有误");
                }
                // The form is refreshed on both the valid and the invalid path.
                m_ovMainForm.Set(eMainForm_Set.ResetNewsMessageContent, "");
            }
        }
        #endregion




    }
}
