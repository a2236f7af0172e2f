/*
 * Parses a number from the editable control, caps it at 30000 and runs the actor's action on the
 * current frame. The value is written as double item 40963 of set 40968 inside an object-position
 * set. A sender that is not text-editable still runs the action, with an empty inner set.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class MajorDateUnitActor : HwpFrameActor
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
            ITextEditable obj = args.Sender as ITextEditable;
            if (null != obj)
            {
                // Empty text frees both sets and returns true without running the action.
                if (string.IsNullOrEmpty(obj.Text))
                {
                    sps.Dispose(); sps = null;
                    ps.Dispose(); ps = null;

                    return true;
                }

                double majorDateValue = double.NaN;
                if (!double.TryParse(obj.Text, out majorDateValue))
                    return true;
                const int maxValue = 30000;
                // Values at or above the cap become exactly 30000. For example, 45000 is sent as
                // 30000, while 12 and negative numbers pass unchanged.
                if (majorDateValue >= maxValue)
                    majorDateValue = maxValue;
                sps.SetDouble(40963, 11, majorDateValue);
	         }

            ps.SetItemSet(40968, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);

            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
