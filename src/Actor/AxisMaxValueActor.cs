/*
 * Parses the editable control's text as a double and sends it to the current frame, then runs the
 * actor's action. The value goes in a range set nested in set 40966 under an object-position
 * command. A null event, frame or non-text sender yields false. Empty or unparsable text yields
 * true with nothing sent.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class AxisMaxValueActor : HwpFrameActor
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
            double maxValue = double.NaN;
            // TryParse uses the current culture, so whether "1,5" or "1.5" parses depends on the
            // locale.
            if (!double.TryParse(obj.Text, out maxValue))
                return true;
            rangeps.SetDouble(40964, 11, maxValue);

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
