/*
 * Builds the parameter set for a numeric marker size. The value is rounded to a whole number and
 * nested under key 0xa002 of a 0xa017 set inside a 0xa009 set.
 */
using System;
using Hnc.Foundation;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class MarkerSizeActor : HwpNumberEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa009);
            HncParameterSet set3 = new HncParameterSet(0xa017);
            // Convert.ToInt16 rounds halves to even, so 6.5 gives 6 and 7.5 gives 8. It throws
            // OverflowException for values outside -32768..32767.
            int pt = Convert.ToInt16(value);

            set3.SetUInt(0xa002, 6, pt);
            set2.SetItemSet(0xa017, set3);
            set.SetItemSet(0xa009, set2);

            // The inner sets are disposed, and the returned outer set is owned by the caller.
            set3.Dispose();
            set3 = null;
            set2.Dispose();
            set2 = null;

            return set;
        }
    }
}
