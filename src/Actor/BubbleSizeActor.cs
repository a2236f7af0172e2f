/*
 * Sends the selected list index, unmapped, under key 0xa008 of a 0xa009 item set; index -1 yields
 * null.
 */
using Hnc.Foundation;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class BubbleSizeActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa009);
            set2.SetInt(0xa008, 9, itemIndex);
            set.SetItemSet(0xa009, set2);
            // Only the inner set is disposed; the returned outer set belongs to the caller.
            set2.Dispose();
            set2 = null;

            return set;
        }
    }
}
