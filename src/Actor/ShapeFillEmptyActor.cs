/*
 * Runs this actor's action on the current frame with no parameter set and returns the frame's
 * result.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class ShapeFillEmptyActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // A null event or the absence of a current frame ends the run with false.
            if (args == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            // A null set is passed on purpose; the action id alone carries the request.
            bool bRet = frame.ExecuteSetAction(ActionId, null);
            return bRet;
        }
    }
}
