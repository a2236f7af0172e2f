/*
 * Shows a widget only when the current frame reports chart form 2 as selected. Every other value,
 * -1 included, collapses it. A missing frame or helper returns early and leaves the widget
 * unchanged.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.AttrType;
    using Hnc.Controls.Widgets;
    
    
    internal class SizePropertyZoneUpdater : HwpUpdater {
        
        protected override void OnUpdate(Widget widget, int flag) {
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return;
            }
            int selectedForm = HwpUIHelper.GetSelectedChartForm();
            if ((selectedForm == 2)) {
                widget.Visibility = Visibility.Visible;
            }
            else {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }
}
