/*
 * Builds the parameter set for a selected list item, storing the item index as an unsigned value;
 * the group index is ignored.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class LineCompoundListActor : HwpSelectEditableActor
    {
        #region "protected method"

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {

            HncParameterSet pInParam = new HncParameterSet(32789);
            pInParam.SetUInt(40962, 6, itemIndex);
            return pInParam;
        }
        #endregion
    }
}
