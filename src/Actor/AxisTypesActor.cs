/*
 * Turns a control id and a list selection into an axis type code in one of two item sets.
 * OnGetGroupIndex maps the control id to a group number. OnGetParameterSet then uses that group to
 * decide which nested set receives the code.
 */
using Hnc.Foundation;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class AxisTypesActor : HwpSelectEditableActor
    {
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_CategoryAxisTypes":
                    return 0;
                case "IDC_DateAxisTypes":
                    return 1;
            }
            // Any other id gives -1.
            return -1;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // A selection of -1 yields null, and no set is built.
            if (itemIndex == -1)
            {
                return null;
            }

            // Index 0, 1 and 2 map to 1, 2 and 3; any other index keeps the default of 1.
            int axisType = 1;

            switch (itemIndex)
            {
                case 0:
                    axisType = 1;
                    break;

                case 1:
                    axisType = 2;
                    break;

                case 2:
                    axisType = 3;
                    break;
            }

            HncParameterSet set = new HncParameterSet(0x803f);
            // Group 0 writes key 0xa002 in a 0xa007 set, and group 1 writes key 0xa00e in a 0xa008
            // set. Any other group returns the outer set with nothing nested in it.
            if (groupIndex == 0)
            {
                // 항목축
                HncParameterSet set2 = new HncParameterSet(0xa007);

                set2.SetInt(0xa002, 9, axisType);
                set.SetItemSet(0xa007, set2);

                set2.Dispose();
                set2 = null;
            }
            if (groupIndex == 1)
            {
                // 날짜 축
                HncParameterSet set3 = new HncParameterSet(0xa008);

                set3.SetInt(0xa00e, 9, axisType);
                set.SetItemSet(0xa008, set3);

                set3.Dispose();
                set3 = null;
            }

            // The outer set is returned undisposed, so the caller owns it.
            return set;
        }
    }
}
