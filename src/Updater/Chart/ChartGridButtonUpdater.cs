/*
 * Drives a chart button that is never reported as checked and is visible only while chart element
 * 47618 is enabled. That is the same id ChartAxisButtonUpdater tests, so both buttons show and
 * hide together.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.AttrType;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartGridButtonUpdater : ChartVisibleUpdater {
        
        protected override bool OnIsChecked() {
            return false;
        }
        
        /// <summary>
        /// A null widget, frame or UI helper returns early and leaves the widget's visibility
        /// unchanged.
        /// </summary>
        protected override void OnVisible(Widget widget) {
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
            if (HwpUIHelper.IsChartElementEnabled(47618)) {
                widget.Visibility = Visibility.Visible;
            }
            else {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }
}
