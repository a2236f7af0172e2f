/*
 * Fills the quick-layout gallery for the current chart as an owner-drawn list of 68 by 50 images.
 * The item count and group index come from the current frame's UI helper. The frame decides when
 * the existing items are stale, and each item's caption is a localized string keyed by its
 * position.
 */
using System.Collections.Generic;
using System.Text;
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using HwpAppModule;

namespace Hwp.Updater.Chart
{
    class ChartLayoutListUpdater : HwpListOwnerDrawUpdater
    {
        public ChartLayoutListUpdater()
            : base()
        {
            ImageWidth = 68;
            ImageHeight = 50;
        }

        protected override int OnGetItemCount(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return 0;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }

            return uiHelper.GetChartLayoutCount();
        }

        protected override void OnCheckItemCount(Hnc.Controls.Widgets.List list)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }

            // Asks the frame whether the owner-drawn images for this action and the current layout
            // group are stale; if so, every item is removed from the list.
            if (frame.IsResetOwnerDraw(OnGetActionId(), OnGetGroupIndex(list.Id), 0, 0, 0, 0))
            {
                list.RemoveAll();
            }
        }

        protected override int OnGetGroupIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return 0;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }

            return uiHelper.GetChartLayoutGroupIndex();
        }

        /// <summary>
        /// No layout is ever reported as selected.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }

        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            // Keys are 1-based: item 0 reads CHART_IDS_QUICK_LAYOUT_1 and item 4 reads
            // CHART_IDS_QUICK_LAYOUT_5.
            string strKey = string.Format("CHART_IDS_QUICK_LAYOUT_{0}", (itemIndex + 1));
            return HwpApp.StringManager.GetString(strKey);
        }

        protected override bool OnIsEnabled()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            // Without a selected chart form (-1), the list stays enabled only when IsVtChart
            // reports true. Even then, a chart with no series disables it below.
            if (uiHelper.GetSelectedChartForm() == -1 && !uiHelper.IsVtChart())
            {
                return false;
            }

            if (uiHelper.GetChartSeriesCount() == 0)
            {
                return false;
            }

            return true;
        }
    }
}
