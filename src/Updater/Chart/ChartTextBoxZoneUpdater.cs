/*
 * Shows or collapses a widget according to the chart form the current frame reports as selected.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.AttrType;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartTextBoxZoneUpdater : HwpUpdater {
        
        /// <summary>
        /// A missing frame or helper returns early and leaves the widget's visibility as it was.
        /// </summary>
        protected override void OnVisible(Widget widget) {
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return;
            }
            int selectedForm = HwpUIHelper.GetSelectedChartForm();
            // The widget is visible for the fourteen fixed forms listed here and for 1000 to 9999.
            // Every other form, including -1, 2 and 5, collapses it; for example, 2500 shows it
            // and 40000 hides it. This is the set IsTextEnabled in ShapePropertyTabUpdater
            // accepts, minus form 2 and the 40000 to 75699 range.
            if (((((((((((((((selectedForm == 0) 
                                        || (selectedForm == 1)) 
                                        || (selectedForm == 4)) 
                                        || (selectedForm == 9)) 
                                        || (selectedForm == 10)) 
                                        || (selectedForm == 13)) 
                                        || (selectedForm == 14)) 
                                        || (selectedForm == 17)) 
                                        || (selectedForm == 18)) 
                                        || (selectedForm == 19)) 
                                        || (selectedForm == 22)) 
                                        || (selectedForm == 23)) 
                                        || (selectedForm == 26)) 
                                        || (selectedForm == 27))) {
                widget.Visibility = Visibility.Visible;
            }
            else if (((selectedForm >= 1000) 
                        && (selectedForm < 10000))) {
                widget.Visibility = Visibility.Visible;
            }
            else {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }
}
