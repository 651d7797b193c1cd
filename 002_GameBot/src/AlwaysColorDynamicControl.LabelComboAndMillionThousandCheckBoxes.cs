/*
 * Builds the always-color lottery's dynamic WinForms controls: the caption and prompt labels, the
 * play drop-down lists, and the ten-thousands and thousands digit checkboxes. Each control is made
 * by passing an argument array and a parent container to m_oDynamicControlExec.Exec. Controls are
 * found again by name through Controls.Find on the main form, so the names given here must match
 * the lookups. AlwaysColorComboBox reads the position of labPlayName, so AlwaysColorLabel must run
 * before it. The mode string m_oMainFormObject.m_stIsSelectClass decides the header items, the
 * change-number rules and which header handler is attached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
 {
     /// <summary>
     /// 始终彩彩种专用动态生成的控件
     /// </summary>
     public partial class AlwaysColorDynamicControl
     {
         /// <summary>
         /// 生成始终彩控件之标签
         /// </summary>
         /// <param name="p_pnlBetNumber">投注号码面板对象</param>
         private void AlwaysColorLabel(Panel p_pnlBetNumber)
         {
             // The play-name label is the anchor for layout: AlwaysColorComboBox finds it by the
             // name "labPlayName" and offsets every combo from its Location. Renaming this label
             // makes that lookup return null, and moving it shifts all four combos.
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 12f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 0, 2, "labPlayName", 74, 21, 0, "随机出号", m_oMainFormObject.pnlProgramDetail }); //玩法名称标题
             // These four caption rows use the values 29, 88, 147 and 206, a step of 59. The
             // combos below use offsets 50, 109 and 168 from labPlayName, which is the same 59
             // step, so a row added or moved here needs a matching change there.
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 29, "labPlayHeader", 72, 20, 17, "玩法标题 :", m_oMainFormObject.pnlProgramDetail });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 88, "labPlayTypes", 72, 20, 5, "玩法类型 :", m_oMainFormObject.pnlProgramDetail });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 147, "labPlayDenomination", 72, 20, 6, "玩法名称 :", m_oMainFormObject.pnlProgramDetail });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 206, "labMoneyMode", 72, 20, 7, "金额模式 :", m_oMainFormObject.pnlProgramDetail });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 263, "labMultiple", 72, 20, 0, "投注倍数 :", m_oMainFormObject.pnlProgramDetail });
             // Exec returns object, and "as Label" yields null if something else comes back, which
             // would make the next line throw. The one variable labFreeDoublePrompt is reused for
             // each label in this method whose visibility is set, so after each assignment it
             // refers only to the newest label.
             Label labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labFreeDoublePrompt", 72, 20, 0, "(输入格式示例:5,11,26,101。\n 数字之间用','区隔，请输入正整数\n 并勿输入非数字符号。)", m_oMainFormObject.pnlProgramDetail }) as Label; //倍投金额说明
             labFreeDoublePrompt.Visible = false;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 378, 365, "labTimeVoteSelect", 72, 20, 0, "倍 加", m_oMainFormObject.pnlProgramDetail }) as Label; //N次选X次标签中间的文字
             labFreeDoublePrompt.Visible = false;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labTimesVoteInfo", 72, 20, 0, "上限为", m_oMainFormObject.pnlProgramDetail }) as Label; //N次选X次倍投提示
             labFreeDoublePrompt.Visible = false;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 450, 400, "labTimesVoteInfo2", 72, 20, 0, "倍", m_oMainFormObject.pnlProgramDetail }) as Label; //N次选X次倍投第二次提示
             labFreeDoublePrompt.Visible = false;
             // The five digit-position captions go on the bet-number panel rather than the detail
             // panel, spaced 60 apart (33, 93, 153, 213, 273). The ten-thousands checkbox rows (31
             // and 59) and the thousands rows (94 and 122) sit beside the first two captions.
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 33, "labMillion", 44, 20, 5, "万位 :", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 93, "labThousand", 44, 20, 6, "千位 :", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 153, "labHundred", 44, 20, 7, "百位 :", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 213, "labTen", 44, 20, 8, "十位 :", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 273, "labDigits", 44, 20, 9, "个位 :", p_pnlBetNumber });
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 550, "labChangeNumberRule", 72, 20, 17, "换号规则 :", m_oMainFormObject.pnlProgramDetail }) as Label; //换号规则标题
             labFreeDoublePrompt.Visible = false;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 580, "labDoubleMode", 72, 20, 19, "翻倍方式 :", m_oMainFormObject.pnlProgramDetail }) as Label; //始终彩翻倍方式
             labFreeDoublePrompt.Visible = false;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 26, "labInputNumber", 72, 20, 1, "输入号码 :", m_oMainFormObject.pnlProgramDetail }) as Label; //始终彩投注号码标签
             labFreeDoublePrompt.Visible = false;
             // This label is created with empty text and hidden, so its message has to be assigned
             // before it is shown.
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 9f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], -3, 175, "labCheckNumberinfo", 107, 17, 15, "", p_pnlBetNumber }) as Label; //统计号码提交后选择功能选号标签提示信息
             labFreeDoublePrompt.Visible = false;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 390, 318, "labRandBetDoublePrompt", 72, 20, 0, "(挂后翻倍)", m_oMainFormObject.pnlProgramDetail }) as Label; //随机定码注数翻倍说明
             // Of the labels that are reassigned to labFreeDoublePrompt, this is the only one set
             // visible. The others in that group start hidden.
             labFreeDoublePrompt.Visible = true;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 70, 4, "labCheckAndNoteInfo", 72, 20, 0, "(勾选号码数量如果与左列随机个数相同，即可为定码投注。)", m_oMainFormObject.pnlProgramDetail }) as Label; //勾选号码数量如果与左列设定数量相同，即可为定码投注。
             labFreeDoublePrompt.Visible = false;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 3, 6, "labRemindSelectNumber", 243, 20, 78, "(左边数字框可任选每一列的随机个数)", p_pnlBetNumber }) as Label; //提示玩家可选择自动选号的个数
             labFreeDoublePrompt.Visible = false;
             // The count label starts with the text "0 注" and hidden.
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 5, 333, "labNoteNumberCount", 35, 20, 1, "0 注", p_pnlBetNumber }) as Label; //玩家手动选择的号码注数
             labFreeDoublePrompt.Visible = false;
             labFreeDoublePrompt = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.Label, new object[] { 10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 5, 358, "labPreviewNumber", 72, 20, 4, "预览号码 :", p_pnlBetNumber }) as Label; //实际投注号码标签
             labFreeDoublePrompt.Visible = false;
         }

         /// <summary>
         /// 生成始终彩控件之下拉选单
         /// </summary>
         private void AlwaysColorComboBox()
         {
             // The search covers all nested children of the main form. If AlwaysColorLabel has not
             // run yet, this is null, and the first use of labPlayName.Location below throws.
             Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
             ComboBox cboControlObject;

             List<string> lstTitleList = new List<string>();
             string[] playHeaderItems = new string[] { " " };
             string[] changeNumberRuleItems = new string[] { " " };
             // The titles are gathered from every app_menu entry in order. If the menu is empty,
             // the header combo is built with no items.
             for (int intLoopi = 0; intLoopi < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; intLoopi++)
             {
                 lstTitleList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[intLoopi].title);
             }
             // Distinct keeps the first occurrence of each title in its original order. For
             // example, ["定位胆", "前三", "定位胆"] becomes ["定位胆", "前三"].
             lstTitleList = lstTitleList.Distinct().ToList();

             switch (m_oMainFormObject.m_stIsSelectClass)
             {
                 case "开某投某":
                     // In "开某投某" mode only the title "定位胆" is kept. If the menu has no such title,
                     // the header combo gets an empty item array.
                     playHeaderItems = lstTitleList.Where(val => val == "定位胆").ToArray();
                     break;
                 default:
                     playHeaderItems = lstTitleList.ToArray();
                     break;
             }

             //玩法标题下拉菜单子项初始化
             cboControlObject = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
             // Any combo left from an earlier call is disposed and removed before a new one with
             // the same name is made. Otherwise Controls.Find could later return the stale
             // control, and its old handlers would stay attached.
             if (cboControlObject != null)
             {
                 cboControlObject.Dispose();
                 m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboControlObject);
             }
             //玩法类型下拉菜单子项初始化
             cboControlObject = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
             if (cboControlObject != null)
             {
                 cboControlObject.Dispose();
                 m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboControlObject);
             }
             //玩法名称下拉菜单子项初始化
             cboControlObject = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
             if (cboControlObject != null)
             {
                 cboControlObject.Dispose();
                 m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboControlObject);
             }
             //换号规则下拉菜单子项初始化
             cboControlObject = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
             if (cboControlObject != null)
             {
                 cboControlObject.Dispose();
                 m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboControlObject);
             }
             // The change-number rule list depends on the mode. "开某投某" gets the two direction
             // rules, and every other mode gets the four change-timing rules.
             switch (m_oMainFormObject.m_stIsSelectClass)
             {
                 case "开某投某":
                     changeNumberRuleItems = new string[] { "一直正投", "一直反投" };
                     break;
                 default:
                     changeNumberRuleItems = new string[] { "每注换号", "挂后换号", "中后换号", "从不换号" };
                     break;
             }

             // The rule combo is placed relative to labPlayName at offsets +72 and +303, and it
             // receives the item array chosen just above.
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.ComboBox, new object[] { 10f, labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 303, "cboBetChangeNumberRule", 118, 27, 20, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, changeNumberRuleItems });
             cboControlObject = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.ComboBox, new object[] { 10f, labPlayName.Location.X + 320, labPlayName.Location.Y + 50, "cboPlayHeader", 110, 27, 18, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail, playHeaderItems }) as ComboBox; //玩法标题下拉菜单
             // Because the header combo is freshly created on each call, exactly one handler is
             // attached for the three listed modes. Any other mode string leaves the combo with no
             // SelectedIndexChanged handler.
             switch (m_oMainFormObject.m_stIsSelectClass)
             {
                 case "定码轮换":
                     cboControlObject.SelectedIndexChanged += AlwaysColorCodeTransformPlayHeaderChanged;
                     break;
                 case "随机出号":
                     cboControlObject.SelectedIndexChanged += AlwaysColorRandNumberPlayHeaderChanged;
                     break;
                 case "开某投某":
                     cboControlObject.SelectedIndexChanged += AlwaysColorOpenVotePlayHeaderChanged;
                     break;
             }
             //玩法类型及玩法名称下拉菜单
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.ComboBox, new object[] { 10f, labPlayName.Location.X + 320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.ComboBox, new object[] { 10f, labPlayName.Location.X + 320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail });
         }

         /// <summary>
         /// 生成始终彩控件之万位复选框
         /// </summary>
         /// <param name="p_pnlBetNumber">投注号码面板对象</param>
         private void AlwaysColorMillionCheckBox(Panel p_pnlBetNumber)
         {
             //万位号码复选框
             CheckBox chkControlObject = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 65, 31, "chkMillonAllSelect", 36, 24, 10, "全", p_pnlBetNumber }) as CheckBox;
             // The handler is attached to Click, not CheckedChanged. Setting Checked from code
             // raises CheckedChanged but not Click, so this handler runs only on user clicks.
             chkControlObject.Click += chkMillonAllSelect_CheckedChanged;
             chkControlObject.Visible = false;
             // The ten digit boxes form two rows of five, 40 apart horizontally starting at 105,
             // with the second row 28 below the first. For example, chkMillon7 gets 185 and 59.
             // The all-select box sits at 65 on the first row.
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 105, 31, "chkMillon0", 36, 24, 10, "0", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 145, 31, "chkMillon1", 36, 24, 11, "1", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 185, 31, "chkMillon2", 36, 24, 12, "2", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 225, 31, "chkMillon3", 36, 24, 13, "3", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 265, 31, "chkMillon4", 36, 24, 14, "4", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 105, 59, "chkMillon5", 36, 24, 15, "5", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 145, 59, "chkMillon6", 36, 24, 16, "6", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 185, 59, "chkMillon7", 36, 24, 17, "7", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 225, 59, "chkMillon8", 36, 24, 18, "8", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 265, 59, "chkMillon9", 36, 24, 19, "9", p_pnlBetNumber });

             // Each box is looked up by the name "chkMillon" plus its digit, searching from the
             // main form. This requires p_pnlBetNumber to already be part of the form, or Find
             // returns null and the handler assignment throws. Each digit box then gets the
             // clear-all handler and is hidden like the all-select box.
             for (int i = 0; i <= 9; i++)
             {
                 chkControlObject = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                 chkControlObject.Click += chkMillonCancelAllSelect_CheckedChanged;
                 chkControlObject.Visible = false;
             }
         }

         /// <summary>
         /// 生成始终彩控件之千位复选框
         /// </summary>
         /// <param name="p_pnlBetNumber">投注号码面板对象</param>
         private void AlwaysColorThousandCheckBox(Panel p_pnlBetNumber)
         {
             //千位号码复选框
             CheckBox chkControlObject = m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 65, 94, "chkThousandAllSelect", 36, 24, 10, "全", p_pnlBetNumber }) as CheckBox;
             // As for the ten-thousands group, the all-select box reacts only to user clicks
             // through Click and starts hidden.
             chkControlObject.Click += chkThousandAllSelect_CheckedChanged;
             chkControlObject.Visible = false;
             // The thousands grid repeats the ten-thousands layout with rows at 94 and 122. Its
             // digits use the values 21 through 30 where the ten-thousands digits used 10 through
             // 19.
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 105, 94, "chkThousand0", 36, 24, 21, "0", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 145, 94, "chkThousand1", 36, 24, 22, "1", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 185, 94, "chkThousand2", 36, 24, 23, "2", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 225, 94, "chkThousand3", 36, 24, 24, "3", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 265, 94, "chkThousand4", 36, 24, 25, "4", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 105, 122, "chkThousand5", 36, 24, 26, "5", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 145, 122, "chkThousand6", 36, 24, 27, "6", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 185, 122, "chkThousand7", 36, 24, 28, "7", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 225, 122, "chkThousand8", 36, 24, 29, "8", p_pnlBetNumber });
             m_oDynamicControlExec.Exec((ushort)eExec_DynamicControl.CheckBox, new object[] { 10f, 265, 122, "chkThousand9", 36, 24, 30, "9", p_pnlBetNumber });

             // Each box is found by the name "chkThousand" plus its digit through the main form,
             // so the panel must already be on the form. Each one is given the clear-all handler
             // and hidden. A name mismatch with the creation calls above leaves chkControlObject
             // null and throws.
             for (int i = 0; i <= 9; i++)
             {
                 chkControlObject = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                 chkControlObject.Click += chkThousandCancelAllSelect_CheckedChanged;
                 chkControlObject.Visible = false;
             }
         }
     }
 }
