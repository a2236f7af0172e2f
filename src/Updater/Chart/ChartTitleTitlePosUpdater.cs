/*
 * Declares three title position updaters with no members of their own, each behaving exactly like
 * ChartVisibleUpdater.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartTitleNoneUpdater : ChartVisibleUpdater {
    }
    
    internal class ChartTitleTopUpdater : ChartVisibleUpdater {
    }
    
    internal class ChartTitleCenteredOverlayUpdater : ChartVisibleUpdater {
    }
}
