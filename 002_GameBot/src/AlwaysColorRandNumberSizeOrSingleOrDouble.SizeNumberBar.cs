/*
 * Sets up the main form's bet panel for the size-count play types by locating every control by
 * name with a recursive Controls.Find on m_oMainFormObject. It first moves three option checkboxes
 * to fixed offsets from the play-name label. It then hides the digit-position, sum-value,
 * special-number and odd/even-count boxes and leaves only the size-count select-all box visible.
 * Finally it shows and relabels chkSizeNumber0 to chkSizeNumber5 to match the play chosen in
 * cboPlayDenomination. The hide pass runs before the switch, so those groups end up hidden
 * whatever the previous play type showed.
 */
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Management;
using LitJson;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberSizeOrSingleOrDouble : iPlayClass
        {
            /// <summary>
            /// Takes no arguments and returns nothing; all input comes from the form's current
            /// state. Each lookup casts FirstOrDefault directly, so every named control must exist
            /// and be of the cast type: a missing name yields null and the next property access
            /// throws, and a control of another type throws on the cast.
            /// </summary>
            void ShowAndHideBarForSizeNumber()
            {
                //去得玩法类型对象

                var chkPlayType = (ComboBox)(m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault());

                // This label is the anchor; the three checkboxes below are placed at offsets from
                // its Location, so moving the label moves them with it.
                var labPlayNameControls = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();

                //信用玩法选项框
                var xinYongWanFaBox = (CheckBox)(m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault());
                // With the label at (10, 20) this box lands at (330, 335), chkIsRepeatDouble at
                // (470, 335) on the same row, and chkIsFreeMultiple at (330, 358), 23 pixels under
                // the first.
                xinYongWanFaBox.Location = new Point(labPlayNameControls.Location.X + 320, labPlayNameControls.Location.Y + 315);
                //定位杀
                var dingWeiSha = (CheckBox)(m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault());
                dingWeiSha.Location = new Point(labPlayNameControls.Location.X + 460, labPlayNameControls.Location.Y + 315);

                var zuXuanGuoGuan = (CheckBox)(m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault());
                zuXuanGuoGuan.Location = new Point(labPlayNameControls.Location.X + 320, labPlayNameControls.Location.Y + 338);



                //可选百万位
                var boXuanBaiWan = (CheckBox)(m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault());
                // From here to the switch, boxes are set hidden on every call whatever the play
                // type, so anything another play type left visible is cleared before this one is
                // drawn.
                boXuanBaiWan.Visible = false;
                //可选千万位
                var boXuanQianWan = (CheckBox)(m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault());
                boXuanQianWan.Visible = false;
                //可选百仟位
                var boXuanBaiQian = (CheckBox)(m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault());
                boXuanBaiQian.Visible = false;
                //可选十位
                var boXuanShiWei = (CheckBox)(m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault());
                boXuanShiWei.Visible = false;
         
                 //可选个位
                var boXuanGeWei = (CheckBox)(m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault());
                boXuanGeWei.Visible = false;

                //百万全选
                var boXuanBaiWanAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault());
                boXuanBaiWanAllSelect.Visible = false;
                //千万全选
                var boXuanQianWanAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault());
                boXuanQianWanAllSelect.Visible = false;
                //百千全选
                var boXuanBaiQianAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault());
                boXuanBaiQianAllSelect.Visible = false;
                //十位全选
                var boXuanShiWeiAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault());
                boXuanShiWeiAllSelect.Visible = false;
                 //个位全选
                var boXuanGeWeiAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault());
                boXuanGeWeiAllSelect.Visible = false;
                //大小个数全选
                var boXuanSizeAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault());
                boXuanSizeAllSelect.Visible = false;
                // The three size select-all boxes are numbered 1 to 3 and are all hidden here.
                var boXuanSizeAllSelect2 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault());
                boXuanSizeAllSelect2.Visible = false;
                var boXuanSizeAllSelect3 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault());
                boXuanSizeAllSelect3.Visible = false;
                //和值大小个数全选
                var boXuanAddedValueAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault());
                boXuanAddedValueAllSelect.Visible = false;
                // Each of these five loops covers indices 0 to 9, so ten boxes per prefix, from
                // chkMillon0 to chkMillon9 and so on, must all exist.
                for (int i = 0; i < 10; i++)
                {
                    //获取对象
                    var boXuanBaiWanNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault());
                    boXuanBaiWanNumber.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    //获取对象
                    var boXuanQianWanNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault());
                    boXuanQianWanNumber.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    //获取对象
                    var boXuanBaiQianNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault());
                    boXuanBaiQianNumber.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    //获取对象
                    var boXuanShiWeiNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault());
                    boXuanShiWeiNumber.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    //获取对象
                    var boXuanGeWeiNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault());
                    boXuanGeWeiNumber.Visible = false;
                }

                // Indices run from 1 to 12, so the twelve boxes are chkSizeOrSingleOrDouble1 to
                // chkSizeOrSingleOrDouble12; a box numbered 0 with this prefix would not be
                // touched.
                for (int i = 1; i < 13; i++)
                {
                    //获取对象
                    var boXuanSizeOrSingleDoubleNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault());
                    boXuanSizeOrSingleDoubleNumber.Visible = false;
                }


                // Indices 0 to 45 give 46 sum-value boxes, chkAddedValue0 to chkAddedValue45.
                for (int i = 0; i < 46; i++)
                {
                    //和值大小单双
                    var boXuanNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault());
                    boXuanNumber.Visible = false;
                }


                //特殊号全选
                CheckBox specificNumberSelected = (CheckBox)(m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault());
                specificNumberSelected.Visible = false;
            
                //前三号码
                for (int i = 0; i < 3; i++)
                {
                    //特殊号
                    CheckBox specificNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault());
                    specificNumber.Visible = false;
                }
                //大小个数全选
                var boXuanSizeNumberAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault());
                // The only box in this pass that is made visible; it stays shown for every play
                // type, including one that falls to the default branch.
                boXuanSizeNumberAllSelect.Visible = true;
                //单双个数全选
                var boXuanSingleDoubleNumberAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault());
                boXuanSingleDoubleNumberAllSelect.Visible = false;

                // Hides the six odd/even-count boxes, chkSingleDoubleNumber0 to
                // chkSingleDoubleNumber5.
                for (int i = 0; i < 6; i++)
                {
                    //获取对象
                    var boXuanSizeOrSingleDoubleNumber = (CheckBox)(m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault());
                    boXuanSizeOrSingleDoubleNumber.Visible = false;
                }
                // Matches the combo item's text exactly. The hide pass above never touches
                // chkSizeNumber0 to chkSizeNumber5, so each branch sets their visibility itself,
                // and text that matches no case leaves them as the last call left them.
                switch (chkPlayType.SelectedItem.ToString())
                {
                    // Five positions give six big/small splits, so all six boxes are shown. Box 0
                    // keeps its existing text; boxes 1 to 5 are relabeled so the big count falls
                    // by one per box, ending at 全小 on box 5.
                    case "五星大小个数":
                        //获取对象
                        var boXuanSizeOrSingleDoubleNumberChecked1 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber0", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked1.Visible = true;
                        // The same variable is reassigned to each box in turn; it only points at
                        // the box being set, and nothing later reads it.
                        boXuanSizeOrSingleDoubleNumberChecked1 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber1", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked1.Text = "4大1小";
                        boXuanSizeOrSingleDoubleNumberChecked1.Visible = true;

                        boXuanSizeOrSingleDoubleNumberChecked1 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber2", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked1.Text = "3大2小";
                        boXuanSizeOrSingleDoubleNumberChecked1.Visible = true;

                        boXuanSizeOrSingleDoubleNumberChecked1 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber3", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked1.Text = "2大3小";
                        boXuanSizeOrSingleDoubleNumberChecked1.Visible = true;

                        boXuanSizeOrSingleDoubleNumberChecked1 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber4", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked1.Text = "1大4小";
                        boXuanSizeOrSingleDoubleNumberChecked1.Visible = true;

                        boXuanSizeOrSingleDoubleNumberChecked1 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber5", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked1.Text = "全小";
                        boXuanSizeOrSingleDoubleNumberChecked1.Visible = true;
                        break;
                    // Four positions give five splits. The labels shift down one box so 全小 sits on
                    // box 4, and box 0 again keeps its text.
                    case "四星大小个数":
                        //获取对象
                        var boXuanSizeOrSingleDoubleNumberChecked2 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber0", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked2.Visible = true;
                        boXuanSizeOrSingleDoubleNumberChecked2 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber1", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked2.Text = "3大1小";
                        boXuanSizeOrSingleDoubleNumberChecked2.Visible = true;

                        boXuanSizeOrSingleDoubleNumberChecked2 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber2", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked2.Text = "2大2小";
                        boXuanSizeOrSingleDoubleNumberChecked2.Visible = true;

                        boXuanSizeOrSingleDoubleNumberChecked2 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber3", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked2.Text = "1大3小";
                        boXuanSizeOrSingleDoubleNumberChecked2.Visible = true;

                        boXuanSizeOrSingleDoubleNumberChecked2 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber4", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked2.Text = "全小";
                        boXuanSizeOrSingleDoubleNumberChecked2.Visible = true;

                        boXuanSizeOrSingleDoubleNumberChecked2 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber5", true).FirstOrDefault());
                        // Box 5 is hidden explicitly because a previous five-star selection may
                        // have left it visible with 全小 on it.
                        boXuanSizeOrSingleDoubleNumberChecked2.Visible = false;
                        break;
                    // The three three-position play types share one layout. Three positions give
                    // four splits, so boxes 0 to 3 are shown, with 全小 on box 3.
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                        //获取对象
                        var boXuanSizeOrSingleDoubleNumberChecked3 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber0", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked3.Visible = true;
                        boXuanSizeOrSingleDoubleNumberChecked3 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber1", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked3.Text = "2大1小";
                        boXuanSizeOrSingleDoubleNumberChecked3.Visible = true;
                        boXuanSizeOrSingleDoubleNumberChecked3 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber2", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked3.Text = "1大2小";
                        boXuanSizeOrSingleDoubleNumberChecked3.Visible = true;
                        boXuanSizeOrSingleDoubleNumberChecked3 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber3", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked3.Text = "全小";
                        boXuanSizeOrSingleDoubleNumberChecked3.Visible = true;
                        // Boxes 4 and 5 are hidden explicitly, since a five-star or four-star
                        // selection before this one may have left them shown.
                        boXuanSizeOrSingleDoubleNumberChecked3 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber4", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked3.Visible = false;
                        boXuanSizeOrSingleDoubleNumberChecked3 = (CheckBox)(m_oMainFormObject.Controls.Find("chkSizeNumber5", true).FirstOrDefault());
                        boXuanSizeOrSingleDoubleNumberChecked3.Visible = false;
                        break;
                    // Any other play text changes nothing further, leaving the size-count boxes as
                    // they were.
                    default:
                        break;
                }
            }
        }
    }
}
