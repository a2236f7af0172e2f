/*
 * A preview actor adding no members; HwpPreviewActor supplies everything it does.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;
using Hnc.Controls.Views;
using HwpAppModule;


namespace Hwp.Actor
{
    class PreviewHandToolActor : HwpPreviewActor
    {
    }
}
