/*
 * A preview actor adding no members; it behaves exactly as HwpPreviewActor.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class PreviewZoomShrkActor : HwpPreviewActor
    {
    }
}
