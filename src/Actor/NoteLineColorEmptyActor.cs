/*
 * Clears the note line color by sending a null color with this actor's action id.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HncParameterSetModule;
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp.Actor
{
    internal class NoteLineColorEmptyActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            // The helper's outcome is not checked, so the run always reports true.
            HwpFrameWidgetEventHandleHelper.OnColorChange(frame.FrameProxy, null, this.ActionId);
            return true;
        }
    }
}
