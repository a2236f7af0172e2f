/*
 * Shows a widget only while no chart form is selected in the current frame.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.AttrType;
    using Hnc.Controls.Widgets;
    
    
    internal class ObjectWSEmptyTextUpdater : HwpUpdater {
        
        protected override void OnUpdate(Widget widget, int flag) {
            if ((widget == null)) {
                return;
            }
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return;
            }
            int selectedForm = HwpUIHelper.GetSelectedChartForm();
            // Only -1 makes the widget visible; any other selection, 0 included, collapses it. A
            // null widget, frame or helper leaves its visibility as it was.
            if ((selectedForm == -1)) {
                widget.Visibility = Visibility.Visible;
            }
            else {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }
}
