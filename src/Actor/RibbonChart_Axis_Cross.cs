/*
 * Sets where the other axis crosses the value axis, either by picking a crossing type from a list
 * or by typing the crossing value. Both actors nest a cross set inside the scale set inside the
 * chart set. The list actor returns that set to its base class, while the text actor executes it
 * on the current frame itself.
 */
namespace Hwp.Actor
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;

    internal class AxisCrossesValueActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex < 0)
            {
                return null;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE);
            var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CROSS);

            // List items map to crossing types out of order: item 0 gives 0, item 1 gives 3, and
            // item 2 or any later item gives 1.
            var temp = 0;
            if (itemIndex == 0)
            {
                temp = 0;
            }
            else if (itemIndex == 1)
            {
                temp = 3;
            }
            else
            {
                temp = 1;
            }

            item.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_CROSS_TYPE, (uint)parameterType.etDEC, temp);
            sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CROSS, item);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE, sub);

            item.Dispose(); item = null;
            sub.Dispose(); sub = null;

            return set;
        }
    }

    internal class AxisCrossesValueAtActor : HwpFrameActor
    {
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

            // Stays 0.0, and is sent as the crossing point, when the sender is not editable text.
            var value = 0.0;
            var text = args.Sender as ITextEditable;
            if (null != text)
            {
                // Empty or unparsable text returns true without sending anything.
                if (string.IsNullOrEmpty(text.Text))
                {
                    return true;
                }
                if (!double.TryParse(text.Text, out value))
                {
                    return true;
                }
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE);
            var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CROSS);
            // The value is sent as a double with no clamping. For example, "-2.5" goes through as
            // -2.5, unlike the category crossing, which raises values below 1.
            item.SetDouble((int)ParameterItemIndex.HPI_CHART_AXIS_CROSS_AT, (uint)parameterType.etFLOAT, value);
            sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CROSS, item);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            item.Dispose(); item = null;
            sub.Dispose(); sub = null;
            set.Dispose(); set = null;

            return ret;
        }
    }
}
