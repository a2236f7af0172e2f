/*
 * Maps a recolor gallery item index to the engine action that applies it; the group index plays no
 * part.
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
    internal class PictureRecolorListActor : HwpSelectEditableGallaryActor
    {
        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            // Each RecolorType value selects one action. For example, the GRAY_SCALE_RECOLOR item
            // returns the grayscale recolor action id.
            switch (itemIndex)
            {
                case (int)RecolorType.NONE:
                    return (int)ActionIdDef.ACTIONID_GRAYSCALE_RECOLOR_NONE;
                case (int)RecolorType.GRAY_SCALE_RECOLOR:
                    return (int)ActionIdDef.ACTIONID_GRAYSCALE_RECOLOR;
                case (int)RecolorType.BLACK_AND_WHITE_RECOLOR:
                    return (int)ActionIdDef.ACTIONID_BLACKANDWHITE_COLOR;
                case (int)RecolorType.WATERMARK_RECOLOR:
                    return (int)ActionIdDef.ACTIONID_WIRE_COLOR;
                // An index outside the four listed types falls back to the no-recolor action, the
                // same as choosing NONE.
                default:
                    return (int)ActionIdDef.ACTIONID_GRAYSCALE_RECOLOR_NONE;
            }
        }
    }
}
