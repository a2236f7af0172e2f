/*
 * Builds a parameter set from a selected list item, translating its position through a small
 * table.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class PenJoinActor : HwpSelectEditableActor
    {
        #region "protected method"
        
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet pInParam = new HncParameterSet(32789);
            // Item 0 maps to 1, item 1 to 2 and item 2 to 0; only indices 0 to 2 are valid.
            int[] nJoin = new int[] { 1, 2, 0 };
            pInParam.SetUInt(40965, 6, nJoin[itemIndex]);

            return pInParam;
        }
        #endregion
    }
}
