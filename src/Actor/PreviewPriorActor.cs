/*
 * A preview actor with no members of its own; HwpPreviewActor supplies all behaviour.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class PreviewPriorActor : HwpPreviewActor
    {
    }
}
