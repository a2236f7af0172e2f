/*
 * Reads a number from the editable control and writes it as double item 40962 of a range set, then
 * runs the actor's action on the current frame. The range set is nested in set 40966 under an
 * object-position command. A missing event, frame or text sender returns false. Empty text, or
 * text that is not a number, returns true without running the action.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class AxisMinValueActor : HwpFrameActor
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
            if (null == obj)
                return false;

            if (string.IsNullOrEmpty(obj.Text))
                return true;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidExCmdObjectPos);
            HncParameterSet sps = new HncParameterSet(40966);
            HncParameterSet rangeps = new HncParameterSet(40961);
            double minValue = double.NaN;
            // For example "12.5" parses to 12.5 and is sent, while "abc" fails and the method
            // returns true.
            if (!double.TryParse(obj.Text, out minValue))
                return true;
            rangeps.SetDouble(40962, 11, minValue);

            sps.SetItemSet(40961, rangeps);
            ps.SetItemSet(40966, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);


            rangeps.Dispose(); rangeps = null;
            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
