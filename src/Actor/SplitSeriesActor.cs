/*
 * Maps a list selection to a split mode code under key 0xa00c of a 0xa009 item set; index -1
 * yields null.
 */
using Hnc.Foundation;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class SplitSeriesActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa009);

            int value = 0;
            // Index 0 gives 3, index 1 gives 4 and index 2 gives 2. These match the codes
            // SplitEditActor sends for IDC_SplitEdit1, IDC_SplitEdit2 and IDC_SplitSpin. Any other
            // index leaves 0.
            switch (itemIndex)
            {
                case 0:
                    value = 3;
                    break;
                case 1:
                    value = 4;
                    break;
                case 2:
                    value = 2;
                    break;
            }

            set2.SetInt(0xa00c, 9, value);
            set.SetItemSet(0xa009, set2);

            // Only the inner set is disposed; the caller owns the returned set.
            set2.Dispose();
            set2 = null;

            return set;
        }
    }
}
