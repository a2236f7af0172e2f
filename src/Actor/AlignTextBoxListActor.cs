/*
 * Maps a selected item in an editable list to an action id through a fixed nine-entry table.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class AlignTextBoxListActor : HwpSelectEditableActor
    {
        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            // Index -1 returns -1. Otherwise itemIndex is expected to be 0 through 8; for example,
            // item 1 returns 53863.
            if (-1 == itemIndex)
            {
                return -1;
            }

            int[] nActionIds = new int[] 
                                 { 53860, 53863, 53866, 
                                   53861, 53864, 53867, 
                                   53862, 53865, 53868 };
            return nActionIds[itemIndex];
        }
    }
}
