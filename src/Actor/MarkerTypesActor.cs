/*
 * Maps a list selection to a marker symbol code. The code is returned three sets deep, under key
 * 0xa001 of a 0xa017 set inside a 0xa009 set. Index -1 yields null.
 */
using Hnc.Foundation;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class MarkerTypesActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            int symbol = 0;
            // Index 0 gives 11, index 1 gives 10 and index 2 gives 0; any other index keeps the
            // default of 0.
            switch (itemIndex)
            {
                case 0:
                    symbol = 11;
                    break;

                case 1:
                    symbol = 10;
                    break;

                case 2:
                    symbol = 0;
                    break;
            }

            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa009);
            HncParameterSet set3 = new HncParameterSet(0xa017);

            set3.SetUInt(0xa001, 6, symbol);
            set2.SetItemSet(0xa017, set3);
            set.SetItemSet(0xa009, set2);

            // The inner sets are disposed here, and the returned outer set is left for the caller
            // to dispose.
            set3.Dispose();
            set3 = null;
            set2.Dispose();
            set2 = null;

            return set;
        }
    }
}
