/*
 * Adds no members, so it behaves exactly like ChartVisibleUpdater.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class PrimaryHorizontalAxisUpdater : ChartVisibleUpdater {
    }
}
