/*
 * A preview actor adding no members; everything is inherited from HwpPreviewActor.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewNextPageActor : HwpPreviewActor
    {
    }
}
