/*
 * Keeps ChartVisibleUpdater's behaviour, except that the button is never reported as checked.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartLegendButtonUpdater : ChartVisibleUpdater {
        
        protected override bool OnIsChecked() {
            return false;
        }
    }
}
