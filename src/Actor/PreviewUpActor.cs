/*
 * A preview actor adding no members; HwpPreviewActor supplies everything it does.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class PreviewUpActor : HwpPreviewActor
    {
    }
}
