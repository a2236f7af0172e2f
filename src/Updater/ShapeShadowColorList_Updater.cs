/*
 * Shadow color picker bound to the shadow-color parameter; after the base update, the chart check
 * may disable it.
 */
using HwpAppModule;

namespace Hwp.Updater
{
    /// 도형 그림자 색 업데이터
    
    internal class ShapeShadowColorList_Updater : HwpColorPickerUpdater
    {
        public ShapeShadowColorList_Updater()
            : base(ParameterType.ShadowCategory_ShadowColor)
        {
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);
            ShapeUpdaterUtil.CheckChartSelect(widget);
        }
    }
}
