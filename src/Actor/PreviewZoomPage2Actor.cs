/*
 * A preview actor with no members of its own; it relies on HwpPreviewActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hnc.Controls.Views;
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class PreviewZoomPage2Actor : HwpPreviewActor
    {
    }
}
