/*
 * A preview actor adding no members; all behaviour comes from HwpPreviewActor.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewLeftActor : HwpPreviewActor
    {
    }
}
