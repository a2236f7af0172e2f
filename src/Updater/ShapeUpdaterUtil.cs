/*
 * Shared check used by shape updaters to disable a widget when the current selection's chart form
 * is 2.
 */
using HwpAppModule;

namespace Hwp.Updater
{
    internal class ShapeUpdaterUtil
    {
        public static void CheckChartSelect(Hnc.Controls.Widgets.Widget widget)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpAppModule.HwpUIHelper uIHelper = frame.GetUIHelper();
            if (uIHelper == null)
                return;

            int selectedChartForm = uIHelper.GetSelectedChartForm();
            // The widget is only ever disabled here, never re-enabled.
            if (selectedChartForm == 2)
                widget.IsEnabled = false;
        }
    }

}
