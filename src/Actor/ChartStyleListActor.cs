/*
 * Builds a chart parameter set holding only the picked style index as its style item. The group
 * index plays no part, and a negative item index returns null.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ChartStyleListActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex < 0)
                return null;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidChart);
            ps.SetUInt((uint)HwpParameterItemID.piidChart_Style.piidChart_Style, 9, itemIndex);

            return ps;
        }
    }
}
