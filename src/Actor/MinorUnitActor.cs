/*
 * Sends a number typed in the editable control and runs the actor's action on the current frame.
 * The number goes in as double item 40967 of set 40966, nested in an object-position set. A
 * missing event, frame or text sender returns false. Empty or unparsable text returns true with
 * nothing sent.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class MinorUnitActor : HwpFrameActor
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
            double minorValue = double.NaN;
            // TryParse follows the current culture, so the decimal separator it accepts depends on
            // the locale; "3" becomes 3.0.
            if (!double.TryParse(obj.Text, out minorValue))
                return true;
            sps.SetDouble(40967, 11, minorValue);

            ps.SetItemSet(40966, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);

            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
