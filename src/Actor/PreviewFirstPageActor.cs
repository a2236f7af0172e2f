/*
 * A preview actor with no members; all behaviour is inherited from HwpPreviewActor.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewFirstPageActor : HwpPreviewActor
    {
    }
}
