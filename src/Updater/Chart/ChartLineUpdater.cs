/*
 * Shows a chart line-option widget only while it is enabled and hides it otherwise; the five
 * line-option updaters take that rule unchanged from ChartVisibleUpdater.
 */
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Chart
{
    class ChartVisibleUpdater : HwpCheckableUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            if (widget == null)
            {
                return;
            }

            // Visibility follows IsEnabled as it stands when OnVisible runs, so the enabled state
            // must already be settled before this call.
            if (widget.IsEnabled)
            {
                widget.Visibility = Visibility.Show;
            }
            else
            {
                widget.Visibility = Visibility.Hide;
            }
        }

    }

    class ChartLineNoneUpdater : ChartVisibleUpdater
    {
    }

    class ChartDropLineUpdater : ChartVisibleUpdater
    {
    }

    class ChartHightLowLineUpdater : ChartVisibleUpdater
    {
    }

    class ChartSeriesLineUpdater : ChartVisibleUpdater
    {
    }

    class ChartDropHightLowLineUpdater : ChartVisibleUpdater
    {
    }
}
