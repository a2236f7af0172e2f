/*
 * Enables a chart item button only when the current frame's chart state allows it.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartItemButtonUpdater : Hwp.Updater.HwpUpdater {
        
        protected override bool OnIsEnabled() {
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return false;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return false;
            }
            // When IsVtChart is false, the button needs both a selected form other than -1 and at
            // least one series. When IsVtChart is true, both checks are skipped and the button is
            // enabled.
            if (((HwpUIHelper.GetSelectedChartForm() == -1) 
                        && (HwpUIHelper.IsVtChart() == false))) {
                return false;
            }
            if (((HwpUIHelper.IsVtChart() == false) 
                        && (HwpUIHelper.GetChartSeriesCount() == 0))) {
                return false;
            }
            return true;
        }
    }
}
