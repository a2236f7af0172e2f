/*
 * Maps a shadow gallery item to the engine action for that shadow. One flat item list covers
 * outer, inner and perspective shadows, and the group index is ignored.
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
    class ShapeObjectShadowListActor : HwpSelectEditableGallaryActor
    {
        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            // Only the item index decides the result. For example, ST_CENTAR_SHADOW returns the
            // outer center action, while ST_CENTAR_INNER_SHADOW returns the inner center action.
            switch (itemIndex) {
                case (int)ShadowItemId.ST_NO_SHADOW:
                    return (int)ActionIdDef.ACTIONID_OUTERSHADOW_NONE;
                case (int)ShadowItemId.ST_OFFSET_SHADOW:
                    return (int)ActionIdDef.ACTIONID_OUTERSHADOW_OFFSET;
                case (int)ShadowItemId.ST_OFFSET_INNER_SHADOW:
                    return (int)ActionIdDef.ACTIONID_INNERSHADOW_OFFSET;
                case (int)ShadowItemId.ST_CENTAR_INNER_SHADOW:
                    return (int)ActionIdDef.ACTIONID_INNERSHADOW_CENTER;
                case (int)ShadowItemId.ST_OFFSET_DIAGONAL_SHADOW:
                    return (int)ActionIdDef.ACTIONID_OUTERSHADOW_DIAGONAL;
                case (int)ShadowItemId.ST_CENTAR_SHADOW:
                    return (int)ActionIdDef.ACTIONID_OUTERSHADOW_CENTER;
                case (int)ShadowItemId.ST_CENTAR_DIAGONAL_INNER_SHADOW:
                    return (int)ActionIdDef.ACTIONID_INNERSHADOW_CENTERDIAGONAL;
                case (int)ShadowItemId.ST_CENTAR_BOTTOM_INNER_SHADOW:
                    return (int)ActionIdDef.ACTIONID_INNERSHADOW_CENTERBOTTOM;
                case (int)ShadowItemId.ST_PERSPECTIVE_FORWARD_SHADOW:
                    return (int)ActionIdDef.ACTIONID_PERSPECTIVESHADOW_FORWARD;
                case (int)ShadowItemId.ST_PERSPECTIVE_SHADOW:
                    return (int)ActionIdDef.ACTIONID_PERSPECTIVESHADOW_SHADOW;
                // Any index not listed returns the same outer-shadow-none action as ST_NO_SHADOW,
                // so an unexpected value removes the shadow rather than failing.
                default:
                    return (int)ActionIdDef.ACTIONID_OUTERSHADOW_NONE;
                
            }
        }
    }
}
