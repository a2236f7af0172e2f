/*
 * A preview actor with no members; HwpPreviewActor supplies all behaviour.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class PreviewZoomDecActor : HwpPreviewActor
    {
        
    }
}
