/*
 * Declares horizontal and vertical page direction actors. Both are empty subclasses of
 * HwpPreviewActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class PreviewPageDirectionHorizActor : HwpPreviewActor
    {
    }

    class PreviewPageDirectionVertActor : HwpPreviewActor
    {
    }
}
