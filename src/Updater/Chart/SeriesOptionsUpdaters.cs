/*
 * Shows or hides three chart series option groups based on one number, item 40979 of the
 * CHART_3DBAR_SET parameter set fetched through the current frame's UI helper. The marker and fill
 * groups are complementary: values 5, 7, 8 and 9 show the marker group and hide the fill group,
 * while any other value or a missing item does the opposite. The series group hides only for 9.
 * When the set itself is unavailable, the series and marker groups are hidden and the fill group
 * is shown.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hwp;
using Hwp.Updater;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Updater.Chart
{
    /// <summary>
    /// Example: chart type 9 hides the group; type 5 or a missing 40979 item shows it.
    /// </summary>
    internal class SeriesOptionGroupUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet dataSet = uiHelper.GetParameterSet(
                ParameterType.CHART_3DBAR_SET, -1, -1);
            // Without a set the group is hidden, and there is nothing to dispose.
            if (dataSet == null)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                return;
            }

            bool isVisible = true;
            if (dataSet.ItemExist(40979))
            {
                int chartType = dataSet.GetInt(40979);
                if (chartType == 9)
                    isVisible = false;
            }

            if (isVisible)
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            else
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;

            dataSet.Dispose(); dataSet = null;
        }
    }

    internal class MarkerOptionGroupUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet dataSet = uiHelper.GetParameterSet(
                ParameterType.CHART_3DBAR_SET, -1, -1);
            if (dataSet == null)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                return;
            }

            // Starts hidden, so only the listed types show the marker group.
            bool isVisible = false;
            if (dataSet.ItemExist(40979))
            {
                int chartType = dataSet.GetInt(40979);
                switch(chartType)
                {
                    case 5:
                    case 7:
                    case 8:
                    case 9:
                        isVisible = true;
                        break;
                }
            }

            if (isVisible)
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            else
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;

            dataSet.Dispose(); dataSet = null;
        }
    }

    internal class FillPropertyGroupUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet dataSet = uiHelper.GetParameterSet(
                ParameterType.CHART_3DBAR_SET, -1, -1);
            // This has the opposite default to the other two updaters: with no set, the fill group
            // stays visible.
            if (dataSet == null)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                return;
            }

            // Example: type 7 hides the fill group, while MarkerOptionGroupUpdater shows its group
            // for the same value.
            bool isVisible = true;
            if (dataSet.ItemExist(40979))
            {
                int chartType = dataSet.GetInt(40979);
                switch(chartType)
                {
                    case 5:
                    case 7:
                    case 8:
                    case 9:
                        isVisible = false;
                        break;
                }
            }

            if (isVisible)
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            else
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;

            dataSet.Dispose(); dataSet = null;
        }
    }
}
