/*
 * Up-down bar check updaters that override nothing; all behavior comes from HwpCheckableUpdater.
 */
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using HwpAppModule;

namespace Hwp.Updater.Chart
{
    class ChartUpDownBarNoneUpdater : HwpCheckableUpdater
    {
    }

    class ChartUpDownBarUpdater : HwpCheckableUpdater
    {
    }

    class ChartUpDownBarOptionUpdater : HwpCheckableUpdater
    {
    }
}
