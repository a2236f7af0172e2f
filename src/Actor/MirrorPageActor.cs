/*
 * A preview actor with no members of its own; HwpPreviewActor supplies all behaviour.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class MirrorPageActor : HwpPreviewActor
    {
    }
}
