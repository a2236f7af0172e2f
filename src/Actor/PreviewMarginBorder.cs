/*
 * Declares two preview actors, one for margin borders and one for page borders. Neither adds
 * members to HwpPreviewActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class PreviewMarginBorderActor : HwpPreviewActor
    {
    }

    class PreviewPageBorderActor : HwpPreviewActor
    {
    }
}
