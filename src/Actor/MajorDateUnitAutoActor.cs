/*
 * Sends the inverted checkbox state as unsigned item 40962 of set 40968, wrapped in an
 * object-position set, and runs the actor's action. A sender that is not checkable still runs the
 * action, just without the flag. A null event or frame returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class MajorDateUnitAutoActor : HwpFrameActor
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

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidExCmdObjectPos);
            HncParameterSet sps = new HncParameterSet(40968);
            ICheckable checkbox = args.Sender as ICheckable;
            if (null != checkbox)
                sps.SetUInt(40962, 9, (bool)checkbox.IsChecked ? 0 : 1);

            ps.SetItemSet(40968, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);

            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
