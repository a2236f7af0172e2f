/*
 * Shows a widget only while the current frame reports a selected chart form.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.AttrType;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartSelectedComboGroupUpdater : HwpUpdater {
        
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
            // A selected form of -1 collapses the widget; any other value, 0 included, makes it
            // visible. ObjectWSEmptyTextUpdater sets the opposite visibility for the same
            // selection.
            int selectedForm = HwpUIHelper.GetSelectedChartForm();
            if ((selectedForm == -1)) {
                widget.Visibility = Visibility.Collapsed;
            }
            else {
                widget.Visibility = Visibility.Visible;
            }
        }
    }
}
