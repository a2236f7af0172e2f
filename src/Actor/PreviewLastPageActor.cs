/*
 * A preview actor with no members of its own; it relies entirely on HwpPreviewActor.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewLastPageActor : HwpPreviewActor
    {
    }
}
