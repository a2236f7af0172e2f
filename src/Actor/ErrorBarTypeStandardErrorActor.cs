/*
 * Parses the editable control's text as a number and runs the actor's action on the current frame.
 * The value is sent as a custom-type error bar with that number as the minus amount, nested in an
 * object-position set. A null event, frame, UI helper or text sender returns false. Text that is
 * not a number returns true with nothing sent.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ErrorBarTypeStandardErrorActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if(null == args)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if(null == frame)
                return false;

            HwpUIHelper helper = frame.GetUIHelper();
            if(null == helper)
                return false;

            ITextEditable input = args.Sender as ITextEditable;
            if(null == input)
                return false;

            double val = 0;
            // Empty text also fails TryParse, so it lands on the same early true.
            if(!double.TryParse(input.Text, out val))
                return true;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidExCmdObjectPos);
            HncParameterSet sps = new HncParameterSet((int)HwpParameterItemSetID.pisErrorBar_Value_Element.pisidErrorBar_Value);

            sps.SetUInt((uint)HwpParameterItemID.piidErrorBar_Type.piidErrorBar_Type, 9, (int)EnumChartErrorBarType.CHART_ERRORBAR_TYPE_OF_CUSTOM);
            sps.SetDouble((uint)HwpParameterItemID.piidErrorBar_Minus_Value.piidErrorBar_Minus_Value, 11, val);

            ps.SetItemSet((uint)HwpParameterItemSetID.pisErrorBar_Value_Element.pisidErrorBar_Value, sps);

            bool result = frame.ExecuteSetAction(ActionId, ps);

            sps.Dispose();
            sps = null;

            ps.Dispose();
            ps = null;

            return result;
        }
    }
}
