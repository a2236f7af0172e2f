/*
 * Sends the selected index, unmapped, three sets deep. It goes under key 0xa001 of a 0xa017 set,
 * which nests in a 0xa009 set inside the returned outer set. Index -1 yields null.
 */
using Hnc.Foundation;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class MarkerFormatActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa009);
            HncParameterSet set3 = new HncParameterSet(0xa017);

            // MarkerTypesActor writes this same key but maps the indexes to 11, 10 and 0 first.
            set3.SetUInt(0xa001, 6, itemIndex);
            set2.SetItemSet(0xa017, set3);
            set.SetItemSet(0xa009, set2);

            // Both inner sets are disposed here, while the outer set goes to the caller.
            set3.Dispose();
            set3 = null;
            set2.Dispose();
            set2 = null;

            return set;
        }
    }
}
