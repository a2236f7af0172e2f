/*
 * Declares eight gridline updaters, one for each combination of primary or secondary, horizontal
 * or vertical, and major or minor. None adds a member, so each behaves exactly like
 * ChartVisibleUpdater and only the types differ.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class PrimaryHorizontalMajorGridUpdater : ChartVisibleUpdater {
    }
    
    internal class PrimaryVertivalMajorGridUpdater : ChartVisibleUpdater {
    }
    
    internal class PrimaryHorizontalMinorGridUpdater : ChartVisibleUpdater {
    }
    
    internal class PrimaryVertivalMinorGridUpdater : ChartVisibleUpdater {
    }
    
    internal class SecondaryHorizontalMajorGridUpdater : ChartVisibleUpdater {
    }
    
    internal class SecondaryVertivalMajorGridUpdater : ChartVisibleUpdater {
    }
    
    internal class SecondaryHorizontalMinorGridUpdater : ChartVisibleUpdater {
    }
    
    internal class SecondaryVertivalMinorGridUpdater : ChartVisibleUpdater {
    }
}
