/*
 * Drives the selection and enabled state of the lists used to change a chart's type. Each list ID
 * maps to a group number from 0 to 5. The current chart's group and item, as reported by the
 * frame's UI helper, decide which single list shows a selection.
 */
using System.Collections.Generic;
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using HwpAppModule;

namespace Hwp.Updater.Chart
{
    class ChangeChartListUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return -1;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            int nSelGroup = -1;

            // An unknown ID returns -1 at once, so the helper is only queried for the six known
            // groups.
            switch (id)
            {
                case "IDC_HorizBarChart":
                    nSelGroup = 0;
                    break;
                case "IDC_VertBarChart":
                    nSelGroup = 1;
                    break;
                case "IDC_LineChart":
                    nSelGroup = 2;
                    break;
                case "IDC_PieChart":
                    nSelGroup = 3;
                    break;
                case "IDC_ScatterChart":
                    nSelGroup = 4;
                    break;
                case "IDC_EtcChart":
                    nSelGroup = 5;
                    break;
                default:
                    return -1;
            }

            // Key is the current chart's group and Value its position in that group; a pair (2, 3)
            // selects item 3 in IDC_LineChart and leaves every other list at -1.
            KeyValuePair<int, int> changeChartIndex = uiHelper.GetChangeChartIndex();

            if (changeChartIndex.Key == nSelGroup)
            {
                return changeChartIndex.Value;
            }
            else
            {
                return -1;
            }
        }

        protected override bool OnIsEnabled()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }
            // A chart with no series stays enabled only when IsVtChart reports true; any other
            // chart needs at least one series.
            if (!uiHelper.IsVtChart() && uiHelper.GetChartSeriesCount() == 0)
            {
                return false;
            }

            return true;
        }
    }

}
