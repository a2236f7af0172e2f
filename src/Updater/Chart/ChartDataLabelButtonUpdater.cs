/*
 * Drives a chart button that is never reported as checked. It is visible while the current frame
 * reports chart element 47632 as enabled, and collapsed otherwise.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.AttrType;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartDataLabelButtonUpdater : ChartVisibleUpdater {
        
        protected override bool OnIsChecked() {
            return false;
        }
        
        /// <summary>
        /// A null widget, frame or UI helper returns early and leaves the widget's visibility as it
        /// was, so the button keeps whatever state it had.
        /// </summary>
        protected override void OnVisible(Widget widget) {
            if ((widget == null)) {
                return;
            }
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return;
            }
            HwpAppModule.HwpUIHelper hwpUIHelper = app.GetUIHelper();
            if ((hwpUIHelper == null)) {
                return;
            }
            if (hwpUIHelper.IsChartElementEnabled(47632)) {
                widget.Visibility = Visibility.Visible;
            }
            else {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }
}
