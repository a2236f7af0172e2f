/*
 * A preview actor with no members; all behaviour is inherited from HwpPreviewActor.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class PreviewZoomMagActor : HwpPreviewActor
    {
    }
}
