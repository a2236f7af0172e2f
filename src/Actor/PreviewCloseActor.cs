/*
 * A preview actor with no members of its own; HwpPreviewActor supplies all behaviour.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwpEngineWrapper;

namespace Hwp.Actor
{
    class PreviewCloseActor :HwpPreviewActor
    {
    }
}
