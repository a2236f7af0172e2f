/*
 * A dash style gallery actor that treats item 0 as a separate choice. That item gets its own
 * action and no parameter set, while every other selected item goes to the base class.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class ShapeDashStyleListActor : HwpSelectEditableActor
    {
        public ShapeDashStyleListActor()
            : base()
        {
            this.ParameterType = ParameterType.DASH_STYLE;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // With no selection (index -1) there is nothing to apply, so no set is built.
            if (itemIndex == -1)
                return null;

            // Item 0 needs no parameter set because it is served by the DASHSTYLE_NONE action
            // below.
            if(itemIndex == 0)
                return null;

            return base.OnGetParameterSet(groupIndex, itemIndex);
        }

        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            // Returning -1 for no selection keeps this consistent with the null set above.
            if(itemIndex == -1)
                return -1;

            if (itemIndex == 0)
                return (int)ActionIdDef.ACTIONID_DASHSTYLE_NONE;
            else
                return base.OnGetActionId(groupIndex, itemIndex);
        }
    }
}
