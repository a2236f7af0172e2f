/*
 * Turns a list selection into a 1 or 0 flag under key 0xa018 of a 0xa009 item set; index -1 yields
 * null.
 */
using Hnc.Foundation;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class PlotSeriesOnActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            int plotSeriesOn = 0;
            // Only index 0 gives 1; index 1 and any higher index leave 0.
            switch (itemIndex)
            {
                case 0:
                    plotSeriesOn = 1;
                    break;
            }

            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa009);
            set2.SetInt(0xa018, 9, plotSeriesOn);
            set.SetItemSet(0xa009, set2);
            // The outer set is returned undisposed, so the caller owns it.
            set2.Dispose();
            set2 = null;

            return set;
        }
    }
}
