/*
 * Builds a chart parameter set holding the picked layout index as its layout item. Only the item
 * index is written, and a negative index produces null instead of a set.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ChartLayoutListActor : HwpSelectEditableActor
    {
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex < 0)
                return null;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidChart);
            ps.SetUInt((uint)HwpParameterItemID.piidChart_Layout.piidChart_Layout, 9, itemIndex);

            return ps;
        }
    }
}
