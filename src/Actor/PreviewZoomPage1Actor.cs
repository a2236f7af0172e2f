/*
 * A preview actor adding no members; HwpPreviewActor supplies everything it does.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hnc.Controls.Views;
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class PreviewZoomPage1Actor : HwpPreviewActor
    {
    }
}
