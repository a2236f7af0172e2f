/*
 * Declares two updaters that add no members, so both behave exactly like ChartVisibleUpdater.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartDataLabelNoneUpdater : ChartVisibleUpdater {
    }
    
    internal class ChartDataLabelShowUpdater : ChartVisibleUpdater {
    }
}
