/*
 * A preview actor adding no members; it relies entirely on HwpPreviewActor.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewPriorPageActor : HwpPreviewActor
    {
    }
}
