/*
 * Holds two overrides. One maps a gallery control id to a chart-type group index. The other builds
 * a chart parameter set holding that group index and a picked item index as its first and second
 * type items.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;
using HwpEngineWrapper;
using System.Windows;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ChangeChartListActor : HwpSelectEditableActor
    {
        /// <summary>
        /// The six known ids map to 0 through 5 in the order listed; any other id gives -1.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_HorizBarChart":
                    return 0;
                case "IDC_VertBarChart":
                    return 1;
                case "IDC_LineChart":
                    return 2;
                case "IDC_PieChart":
                    return 3;
                case "IDC_ScatterChart":
                    return 4;
                case "IDC_EtcChart":
                    return 5;
                default:
                    return -1;
            }
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // Returns null on a negative item index. A group index of -1 from an unknown id is not
            // checked here and is written as is.
            if (itemIndex < 0)
                return null;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidChart);
            ps.SetUInt((uint)HwpParameterItemID.piidChart_TypeFirst.piidChart_TypeFirst, 9, groupIndex);
            ps.SetUInt((uint)HwpParameterItemID.piidChart_TypeSecond.piidChart_TypeSecond, 9, itemIndex);

            return ps;
        }
    }
}
