/*
 * Declares five legend position updaters that add no members. Each behaves exactly like
 * ChartVisibleUpdater and differs only in its type name.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartLegendNoneUpdater : ChartVisibleUpdater {
    }
    
    internal class ChartLegendRightUpdater : ChartVisibleUpdater {
    }
    
    internal class ChartLegendTopUpdater : ChartVisibleUpdater {
    }
    
    internal class ChartLegendLeftUpdater : ChartVisibleUpdater {
    }
    
    internal class ChartLegendBottomUpdater : ChartVisibleUpdater {
    }
}
