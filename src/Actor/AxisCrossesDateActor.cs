/*
 * Maps a list selection to a code and returns it three sets deep for the HwpSelectEditableActor
 * base. Index -1 yields null. Otherwise the code goes into set3, set3 nests in set under 0xa001,
 * and set nests in the returned outer set2 under 0xa008.
 */
using Hnc.Foundation;
using HncParameterSetModule;
using Hnc.Controls;

namespace Hwp.Actor
{
    internal class AxisCrossesDateActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            // Here set2 is the outermost set and is the one returned; set and set3 are the inner
            // levels.
            HncParameterSet set2 = new HncParameterSet(0x803f);
            HncParameterSet set = new HncParameterSet(0xa008);
            HncParameterSet set3 = new HncParameterSet(0xa008);

            int value = 0;
            // Index 0 maps to 0 and index 1 to 3; any other index, such as 2, maps to 1.
            switch(itemIndex)
            {
                case 0:
                    value = 0;
                    break;

                case 1:
                    value = 3;
                    break;

                default:
                    value = 1;
                    break;
            }

            set3.SetUInt(0xa009, 9, value);
            set.SetItemSet(0xa001, set3);
            set2.SetItemSet(0xa008, set);
            // Only the two inner sets are disposed here; set2 is returned undisposed, so the
            // caller owns it.
            set3.Dispose();
            set3 = null;
            set.Dispose();
            set = null;

            return set2;
        }
    }
}
