/*
 * Writes the inverse of a checkbox as unsigned item 40964 of set 40966 in an object-position set.
 * It then runs the actor's action on the current frame and returns its result. A missing event,
 * frame or checkable sender returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class MajorUnitAutoActor : HwpFrameActor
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

            // Checked sends 0 and unchecked sends 1; a null IsChecked cannot be cast.
            sps.SetUInt(40964, 9, (bool)checkbox.IsChecked ? 0 : 1);

            ps.SetItemSet(40966, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);

            // The sets are disposed inner first.
            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
