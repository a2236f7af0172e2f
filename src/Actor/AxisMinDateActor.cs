/*
 * Passes the editable control's raw text to the current frame and runs the actor's action. The
 * text goes in as string item 40970 inside set 40968, wrapped in an object-position set. This is
 * the same shape as the maximum-date actor, which writes item 40971 instead.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class AxisMinDateActor : HwpFrameActor
    {
        ////////////////////////////////////////////////////////////////////////////////////////   
        // Method override
        ////////////////////////////////////////////////////////////////////////////////////////

        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args)
                return false;
            
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (null == hwpFrame)
                return false;

            ITextEditable obj = args.Sender as ITextEditable;
            // A sender that is not text-editable ends the run with false before any set is built.
            if (null == obj)
                return false;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidExCmdObjectPos);
            HncParameterSet sps = new HncParameterSet(40968);

            sps.SetString(40970, obj.Text);
            ps.SetItemSet(40968, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);

            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
