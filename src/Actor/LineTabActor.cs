/*
 * Handles a Tab selection for the line style. Depending on the selected index, it runs a named
 * empty-outline actor, applies a recent brush from the frame's UI helper through the constructor's
 * action, or runs the ChartLineAuto actor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class LineTabActor : HwpFrameActor
    {
        #region PUBLIC

        public LineTabActor()
        {
            ActionId = 45455;
        }

        #endregion

        #region "protected field"
        /// <summary>
        /// When true, index 0 runs TextOutlineEmpty instead of ShapeOutlineEmpty, and recent
        /// brushes are requested for text. The flag starts false.
        /// </summary>
        protected bool isTextTab;
        #endregion

        #region "protected override method"
        protected override Hnc.Controls.Views.FrameWindow.UpdatePriority OnGetUpdatePriority()
        {
            return FrameWindow.UpdatePriority.High;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args)
            {
                return false;
            }

            Tab pTab = args.Sender as Tab;
            if (null == pTab)
            {
                return false;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (null == frame)
            {
                return false;
            }

            HwpUIHelper pHelper = frame.GetUIHelper();
            if (null == pHelper)
            {
                return false;
            }

            // Index 0 clears the outline, 1 or 2 applies that recent brush, and 3 runs
            // ChartLineAuto. Any other index, including -1, returns false.
            int nIndex = pTab.SelectedIndex;
            if (0 == nIndex)
            {
                if (true == isTextTab)
                {
                    return HwpApp.ActorManager.Run("TextOutlineEmpty", null);
                }
                else
                {
                    return HwpApp.ActorManager.Run("ShapeOutlineEmpty", null);
                }
            }
            else if (1 <= nIndex && 2 >= nIndex)
            {
                // The brush index is the tab index itself; a null brush ends with false.
                HncParameterSet pTempBrush = pHelper.GetRecentBrush(nIndex, true, isTextTab);
                if (null == pTempBrush)
                {
                    return false;
                }

                HncParameterSet pInParam = new HncParameterSet(32789);
                pInParam.SetItemSet(40971, pTempBrush);
                bool bRes = frame.ExecuteSetAction(ActionId, pInParam);
                // The brush and the set that wraps it are disposed only after the action has run.
                pTempBrush.Dispose();
                pTempBrush = null;

                pInParam.Dispose();
                pInParam = null;

                return bRes;
            }
            else if (3 == nIndex)
            {
                return HwpApp.ActorManager.Run("ChartLineAuto", null);
            }

            return false;
        }

        #endregion
    }
}
