/*
 * Shared list updater for shape effects: the selection is the helper's effect index for the bound
 * ActionId, and after the base update the chart check may disable the widget. The soft-edge list
 * and none updaters reuse the shared effect classes.
 */
using HwpAppModule;

namespace Hwp.Updater
{
    /// 도형 효과 목록 공용 업데이터
    internal class ShapeEffectUIListUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            return uiHelper.GetShapeEffectUIIndex(ActionId);
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);
            ShapeUpdaterUtil.CheckChartSelect(widget);
        }
    }

    internal class ShapeSoftEdgeListUpdater : ShapeEffectUIListUpdater { }

    internal class ShapeSoftEdgeNoneUpdater : ShapeEffectNoneUpdater { }

    internal class ShapeSoftEdgeOptionDlgUpdater : HwpShapeUpdater { }
}
