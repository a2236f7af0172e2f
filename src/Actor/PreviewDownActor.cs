/*
 * A preview actor adding no members; everything it does comes from HwpPreviewActor.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewDownActor : HwpPreviewActor
    {
    }
}
