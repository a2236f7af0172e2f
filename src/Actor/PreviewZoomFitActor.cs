/*
 * A preview actor adding no members; it behaves exactly as HwpPreviewActor.
 */
using Hwp.Dlg;

namespace Hwp.Actor
{
    class PreviewZoomFitActor : HwpPreviewActor
    {
    }
}
