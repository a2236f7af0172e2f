/*
 * Remaps the picked list index, then builds an object-position set whose legend item set carries
 * the resulting value as its arrangement item.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class LegendPositionActor : HwpSelectEditableActor
    {
        ////////////////////////////////////////////////////////////////////////////////////////   
        // Method override
        ////////////////////////////////////////////////////////////////////////////////////////

        protected override void OnModifyIndex(Widget sender, string id, ref int groupIndex, ref int itemIndex)
        {
            // List positions 0 to 4 become 3, 0, 1, 2 and 4. The first entry moves to slot 3 and
            // the next three shift down by one. Any other index, including -1, passes through
            // unchanged.
            switch (itemIndex)
            {
                case 0:
                    itemIndex = 3;
                    break;
                case 1:
                    itemIndex = 0;
                    break;
                case 2:
                    itemIndex = 1;
                    break;
                case 3:
                    itemIndex = 2;
                    break;
                case 4:
                    itemIndex = 4;
                    break;
                default:
                    break;
            }
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // A -1 index, which the remap leaves as is, yields null instead of a set.
            if (itemIndex == -1)
                return null;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidExCmdObjectPos);
            HncParameterSet sps = new HncParameterSet((int)HwpParameterItemSetID.pisidExCmdObjectPos_ChartObject.pisidObjectPos_ChartLegend);

            sps.SetUInt((uint)HwpParameterItemID.piidExCmdObjectPos_ChartObject_ChartField_Position.piidExCmdObjectPos_ChartObject_ChartField_Position_ArrangeType, 9, itemIndex);
            ps.SetItemSet((uint)HwpParameterItemSetID.pisidExCmdObjectPos_ChartObject.pisidObjectPos_ChartLegend, sps);
            // The inner set is disposed once attached, while the outer set is returned undisposed.
            sps.Dispose(); sps = null;
         
            return ps;
        }
    }
}
