/*
 * Text style gallery that reuses the shape-style gallery's item count, thumbnail size and chart
 * check. It has its own captions, no selected item, and an enable state taken from the frame
 * proxy.
 */
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp.Updater
{
    /// 글자 스타일 목록 개체와 연결된 업데이터
    internal class TextStyleListUpdater : ShapeStyleListUpdater
    {

        #region << WidgetUpdateBase >>
        #region << Protected >>
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            return -1;
        }
        protected override bool OnIsEnabled()
        {
            return true;
        }
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            // Runs the inherited update, including the chart check, first; the UpdateAction enable
            // flag then overwrites whatever IsEnabled that check set.
            base.OnUpdate(widget, flag);

            bool enable = true;
            bool check = false;
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;
            frame.FrameProxy.UpdateAction(ActionId, ref enable, ref check);
            widget.IsEnabled = enable;
        }
        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            // Caption keys are one-based, SHAPE_IDS_TEXT_STYLE_1 through SHAPE_IDS_TEXT_STYLE_42
            // for the inherited 42 items.
            string key = string.Format("SHAPE_IDS_TEXT_STYLE_{0}", itemIndex + 1);
            return HwpApp.StringManager.GetString(key, false);
        }
        #endregion
        #endregion
    }

}
