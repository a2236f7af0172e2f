/*
 * Gives shape-effect buttons a shared update: after the base update, the widget is disabled when
 * the current selection reports chart form 2, unless isText is set.
 */
using HwpAppModule;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// 개체 공용업데이터 기본클래스
    internal class HwpShapeUpdater : HwpUpdater
    {
        /// <summary>
        /// Derived classes can set this to skip the chart check.
        /// </summary>
        protected bool isText = false;

        #region << Widget Update >>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            if (!isText)
                ShapeUpdaterUtil.CheckChartSelect(widget);
        }
        #endregion
    }

    #region << PropertyShape >>
    internal class ChartEffectButtonUpdater : HwpShapeUpdater { }

    internal class ShapeShadowButton_Updater : HwpShapeUpdater { }

    internal class ShapeGlowButtonUpdater : HwpShapeUpdater { }

    internal class ShapeSoftEdgeButtonUpdater : HwpShapeUpdater { }
    #endregion

}
