/*
 * Builds the parameter set for a texture gallery pick from the item index alone; the group index
 * is ignored.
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
    class FillTextureListActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet param = new HncParameterSet((int)HncParameterSetId.BRUSH_IMAGE);
            // The item index itself, not a file name, is stored under the FileName item, so item 5
            // stores 5.
            param.SetUInt((int)Hwp.ParameterItemId.Basic.FileName, (int)ParameterItemType.Global, itemIndex);
            // A new set is returned on every call; the caller owns it.
            return param;
        }
    }
}
