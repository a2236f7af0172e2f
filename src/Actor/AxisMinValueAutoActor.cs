/*
 * Sends the inverse of the checkbox as an unsigned flag in range set 40961 and runs the actor's
 * action on the current frame. The range set is nested in set 40966 inside an object-position set.
 * Returns false if the event, frame or checkable sender is missing; otherwise returns the action's
 * result.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class AxisMinValueAutoActor : HwpFrameActor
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

            ICheckable checkbox = args.Sender as ICheckable;
            if (null == checkbox)
                return false;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidExCmdObjectPos);
            HncParameterSet sps = new HncParameterSet(40966);
            HncParameterSet rangeps = new HncParameterSet(40961);

            // Checked maps to 0 and unchecked to 1; the cast needs IsChecked to be non-null.
            rangeps.SetUInt(40961, 9, (bool)checkbox.IsChecked ? 0 : 1);

            sps.SetItemSet(40961, rangeps);
            ps.SetItemSet(40966, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);

            // The sets are disposed from innermost to outermost.
            rangeps.Dispose(); rangeps = null;
            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
