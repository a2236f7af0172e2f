/*
 * Sends a checkbox state to the current frame and runs the actor's action. The state is a flag in
 * a range set nested inside set 40966 under an object-position command. It differs from the date
 * variant only in the middle set's id. A null event, frame or checkable sender returns false;
 * otherwise the action's result is returned.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class AxisMaxValueAutoActor : HwpFrameActor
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

            // Checked writes 0 and unchecked writes 1; IsChecked must not be null for the cast to
            // succeed.
            rangeps.SetUInt(40963, 9, (bool)checkbox.IsChecked ? 0 : 1);

            sps.SetItemSet(40961, rangeps);
            ps.SetItemSet(40966, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);

            // The sets are released innermost first.
            rangeps.Dispose(); rangeps = null;
            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
