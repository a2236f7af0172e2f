/*
 * Turns a check box into a request to reverse the order of one chart axis. OnRun reads the box's
 * checked state and picks the value (scale), category or date axis from the box id. It nests an
 * order set inside that axis set, nests the axis set inside the chart set, and hands the chart set
 * to the current frame.
 */
namespace Hwp.Actor
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using Hnc.Controls.Views;
    using HncParameterSetModule;

    internal class InverseOrderActor : HwpFrameActor
    {
        /// <summary>
        /// Returns false when there are no arguments, no current frame or the sender is not a
        /// Check; otherwise it returns what ExecuteSetAction returns.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args)
            {
                return false;
            }

            var frame = HwpFrameManager.Instance.Current;
            if (null == frame)
            {
                return false;
            }

            var table = args.Sender as Check;
            if (null == table)
            {
                return false;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);

            // The stored flag is the opposite of the box: a ticked box writes 0 and a cleared box
            // writes 1. So ticking IDC_ValueInverse puts 0 into the scale axis order entry.
            var temp = 1;
            var check = table.IsChecked;
            if (check.Value)
            {
                temp = 0;
            }

            // Only these three ids add an axis entry. Any other id still sends the chart set, but
            // with nothing nested inside it.
            if (table.Id == "IDC_ValueInverse")
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_ORDER);
                item.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_ORDER_INVERSE, (uint)parameterType.etDEC, temp);
                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_ORDER, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }
            else if (table.Id == "IDC_CategoryInverse")
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_ORDER);
                item.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_ORDER_INVERSE, (uint)parameterType.etDEC, temp);
                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_ORDER, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }
            else if (table.Id == "IDC_DateInverse")
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_ORDER);
                item.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_ORDER_INVERSE, (uint)parameterType.etDEC, temp);
                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_ORDER, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }

            // The chart set is the argument of this call, so it is disposed only after the frame
            // has run the action.
            var ret = frame.ExecuteSetAction(ActionId, set);
            set.Dispose(); set = null;
            return ret;
        }
    }
}
