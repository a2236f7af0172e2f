/*
 * Owner-drawn gallery of 42 shape styles, drawn at 54 by 54 and all in one group. The selection is
 * the helper's shape-style index, and each update ends with the chart check, which can disable the
 * gallery.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;

namespace Hwp.Updater
{
    /// 도형 스타일 목록 업데이터
    internal class ShapeStyleListUpdater : HwpListOwnerDrawUpdater
    {
        #region << Life Cycle >>
        public ShapeStyleListUpdater()
        {
            ImageWidth = 54;
            ImageHeight = 54;
        }
        #endregion
        #region << WidgetUpdateBase >>
        #region << Protected >>
        protected override int OnGetItemCount(string id)
        {
            return 42;
        }
        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            return uiHelper.GetShapeStyleIndex();
        }
        /// <summary>
        /// The chart check runs after the base update, so a chart selection leaves the gallery
        /// disabled whatever the base update did.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);
            ShapeUpdaterUtil.CheckChartSelect(widget);
        }
        /// <summary>
        /// Caption keys are one-based: item 0 reads SHAPE_IDS_STYLE_1 and item 41 reads
        /// SHAPE_IDS_STYLE_42.
        /// </summary>
        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            string key = string.Format("SHAPE_IDS_STYLE_{0}", itemIndex + 1);
            return HwpApp.StringManager.GetString(key, false);
        }
        #endregion
        #endregion
    }
}
