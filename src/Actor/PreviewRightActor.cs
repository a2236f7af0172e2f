/*
 * A preview actor with no members; all behaviour comes from HwpPreviewActor.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewRightActor : HwpPreviewActor
    {
    }
}
