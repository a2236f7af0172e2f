/*
 * A preview actor with no members; HwpPreviewActor supplies all behaviour.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewNextActor : HwpPreviewActor
    {
    }
}
