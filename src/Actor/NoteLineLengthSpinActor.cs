/*
 * Forwards a spin value change for the note line length to the frame helper under this actor's
 * action id.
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
    internal class NoteLineLengthSpinActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;

            Spin sender = args.Sender as Spin;
            // A sender that is not a Spin ends the run with false before anything is applied.
            if (sender == null)
                return false;

            // Once forwarded, the run reports true whatever the helper did.
            HwpFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy, sender, this.ActionId, 0);

            return true;
        }
    }
}
