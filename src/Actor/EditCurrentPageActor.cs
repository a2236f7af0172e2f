/*
 * A preview actor that adds no members; everything it does comes from HwpPreviewActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
    class EditCurrentPageActor : HwpPreviewActor
    {
    }
}
