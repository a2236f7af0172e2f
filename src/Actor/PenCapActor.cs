/*
 * Builds a parameter set holding the selected list item index, unchanged, as an unsigned value;
 * the group index is ignored.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class PenCapActor : HwpSelectEditableActor
    {
        #region "protected method"
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet pInParam = new HncParameterSet(32789);
            pInParam.SetUInt(40964, 6, itemIndex);
            return pInParam;
        }      
        #endregion
    }
}
