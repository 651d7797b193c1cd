/*
 * Builds every position-ordered combination of a given size from a list of candidate strings, and
 * supplies small factories that each pass the main form to one play-class constructor and return
 * the result as an iPlayClass. The combination routine steps an index array forward like an
 * odometer, so it needs no recursion. The factories share no state, and each call creates a fresh
 * object.
 */
using System.Windows.Forms;
using System.Collections.Generic;//引入泛型列表（List<T>）  
using System.Text.RegularExpressions;//引入正则表达式
using System.Linq;
namespace GameBot
{
    /// <summary>
    /// 百家乐
    /// </summary>
    partial class AlwaysColorCodeTransform
    {
        #region 百家乐玩法

        #region 百家乐玩法(青台电投策略)
        public partial class AlwaysColorCodeTransformTastePlay : iPlayGameStrategy,iCodeTransformCellClick
        {
            /// <summary>
            /// Only the first array in the list is read, and any later arrays are ignored. The
            /// result holds C(n, selectCount) arrays in lexicographic order of position. An empty
            /// list, a selectCount below 1, or a selectCount above the first array's length throws
            /// an exception instead of returning an empty result. Equal strings at different
            /// positions count as distinct, so duplicates in the input produce repeated
            /// combinations.
            /// </summary>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                List<string[]> arrangeList = new List<string[]>();
                int n = p_nLnAstSelectedNumber[0].Length;
                // indices holds the current positions, always strictly increasing, and starts at
                // 0,1,...,selectCount-1, which is the smallest combination.
                int[] indices = new int[selectCount];
                int lastSlot = selectCount - 1;
                for (int slot = 0; slot < selectCount; ++slot)
                    indices[slot] = slot;
                do
                {
                    List<string> combination = new List<string>();
                    for (int slot = 0; slot < selectCount; ++slot)
                        combination.Add(p_nLnAstSelectedNumber[0][indices[slot]]);
                    arrangeList.Add(combination.ToArray());
                    // While the last slot can still move right, only that slot advances; with n =
                    // 4 and selectCount = 2 this yields [0,1], [0,2], [0,3].
                    if (indices[lastSlot] < n - 1)
                    {
                        ++indices[lastSlot];
                    }
                    else
                    {
                        // Otherwise the scan moves left past the run of slots that sit directly
                        // against their right neighbor, stopping at the rightmost slot whose left
                        // neighbor can still advance.
                        int slot = lastSlot;
                        while (slot > 0 && indices[slot - 1] == indices[slot] - 1)
                            --slot;
                        // Reaching slot 0 means the indices are n-selectCount..n-1, the last
                        // combination; that combination was already added at the top of this pass,
                        // so breaking here loses nothing.
                        if (slot == 0)
                            break;
                        // That slot advances and every later slot resets to consecutive values.
                        // For example, from [0,3] with n = 4, slot 0 becomes 1 and slot 1 becomes
                        // 2, giving [1,2]. From [2,3] the scan reaches slot 0 and stops after 6
                        // results.
                        ++indices[slot - 1];
                        for (int laterSlot = slot; laterSlot < selectCount; ++laterSlot)
                            indices[laterSlot] = indices[laterSlot - 1] + 1;
                    }
                }
                while (true);
                return arrangeList;
            }
            
        }
        #endregion

        #region 百家乐玩法(五星组遍历策略)
        /// <summary>
        /// 百家乐玩法(五星组遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformFiveStarsPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Passes the form straight to the constructor and returns a new object on every call,
            /// so nothing is cached between calls.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformFiveStars(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(四星组遍历策略)
        /// <summary>
        /// 百家乐玩法(四星组遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformFourStarsPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Like every factory here, it keeps no reference to the form after handing it on.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformFourStars(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(后三组遍历策略)
        /// <summary>
        /// 百家乐玩法(后三组遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformTheLastThreePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformTheLastThree(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(前三组遍历策略)
        /// <summary>
        /// 百家乐玩法(前三组遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformTheFirstThreePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformTheFirstThree(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(中三组遍历策略)
        /// <summary>
        /// 百家乐玩法(中三组遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformMidThreePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformMidThree(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(二星组遍历策略)
        /// <summary>
        /// 百家乐玩法(二星组遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformTwoStarsPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformTwoStars(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(定位胆遍历策略)
        /// <summary>
        /// 百家乐玩法(定位胆遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformPositioningBilePlayClass : iProducePlayClass
        {
            /// <summary>
            /// The declared return type is the shared iPlayClass interface, so callers never depend
            /// on the concrete class they receive.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformPositioningBile(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(不定位遍历策略)
        /// <summary>
        /// 百家乐玩法(不定位遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformNotPositioningPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformNotPositioning(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(大小单双遍历策略)
        /// <summary>
        /// 百家乐玩法(大小单双遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformSizeOrSingleOrDoublePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformSizeOrSingleOrDouble(p_oMainFormobject);
            }
        }
        #endregion

        #region 百家乐玩法(可选遍历策略)
        /// <summary>
        /// 百家乐玩法(可选遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformOptionalPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformOptional(p_oMainFormobject);
            }
        }
        #endregion

        /// <summary>
        /// 百家乐玩法(青台电投播放器类)
        /// </summary>
        public class AlwaysColorCodeTransformTastePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Follows the same rule as the other factories: one call produces one new object built
            /// from the given form.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformTaste(p_oMainFormobject);
            }
        }
        #region 百家乐玩法(牛牛玩法遍历策略)
        /// <summary>
        /// 百家乐玩法(牛牛玩法遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformNiuNiuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformNiuNiu(p_oMainFormobject);
            }
        }
        #endregion
        #region 百家乐玩法(龙虎玩法遍历策略)
        /// <summary>
        /// 百家乐玩法(龙虎玩法遍历策略)
        /// </summary>
        public class AlwaysColorCodeTransformLongHuPlayClass : iProducePlayClass
        {
            /// <summary>
            /// None of the factories checks for null, so a null form reaches the constructor as is.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new AlwaysColorCodeTransformLongHu(p_oMainFormobject);
            }
        }
        #endregion
        #endregion
    }
}
