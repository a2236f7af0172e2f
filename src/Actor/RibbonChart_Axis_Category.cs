/*
 * Holds actors that change settings of the chart's category axis: tick mark spacing, label
 * interval mode, interval unit and distance from the axis. The text-driven actors parse the
 * sender's text as a double, clamp it to a range and truncate it to an integer. They then send it
 * as one entry of a category axis set nested in the chart set. The label interval actor instead
 * builds its set from the selected item index and returns it. Unparsable text ends a run with true
 * and sends nothing.
 */
namespace Hwp.Actor
{
    using HncParameterSetModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using Hnc.Controls.Views;

    internal class IntervalBetweenTickMarksActor : HwpFrameActor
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

            // If the sender is not editable text, value stays 0 and the clamp below raises it to
            // 1, so a spacing of 1 is still sent.
            var value = 0.0;
            var text = args.Sender as ITextEditable;
            if (null != text)
            {
                // Text that does not parse, including empty text, returns true without building or
                // executing any set.
                if (!double.TryParse(text.Text, out value))
                {
                    return true;
                }
            }

            // Clamps to 1..30000 before the integer cast, which then drops the fraction. For
            // example, "2.7" becomes 2, "0" becomes 1 and "45000" becomes 30000.
            if (value < 1)
            {
                value = 1;
            }
            if (value > 30000)
            {
                value = 30000;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
            sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_CATEGORYAXIS_TICKMARKSPACE, (uint)parameterType.etDEC, (int)value);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;
            return ret;
        }
    }

    internal class IntervalBetweenLablesActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // When nothing is selected, no parameter set is produced.
            if (itemIndex == -1)
            {
                return null;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);

            // The first list item sets the auto flag to 1; every other item sets it to 0.
            var temp = 0;
            if (itemIndex == 0)
            {
                temp = 1;
            }
            sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_CATEGORYAXIS_AUTO, (uint)parameterType.etDEC, temp);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);

            // Only the nested set is disposed here, because the chart set is handed back to the
            // caller.
            sub.Dispose(); sub = null;
            return set;
        }
    }

    internal class SpecifyIntervalUnitActor : HwpFrameActor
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

            var value = 0.0;
            var text = args.Sender as ITextEditable;
            if (null != text)
            {
                // Empty text is checked separately, but it ends the same way as unparsable text:
                // the run returns true and nothing is sent.
                if (string.IsNullOrEmpty(text.Text))
                {
                    return true;
                }
                if (!double.TryParse(text.Text, out value))
                {
                    return true;
                }
            }
            
            // Applies the same 1..30000 clamp and truncation as the tick mark spacing, but the
            // result is written to the interval unit entry.
            if (value < 1)
            {
                value = 1;
            }
            if (value > 30000)
            {
                value = 30000;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
            sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_CATEGORYAXIS_INTERVALUNIT, (uint)parameterType.etDEC, (int)value);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;
            return ret;
        }
    }

    internal class DistanceFromAxisActor : HwpFrameActor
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

            var value = 0.0;
            var text = args.Sender as ITextEditable;
            if (null != text)
            {
                if (!double.TryParse(text.Text, out value))
                {
                    return true;
                }
            }

            // Distance uses the range 0..1000 before truncation. For example, "-5" is sent as 0
            // and "1200.9" as 1000.
            if (value < 0)
            {
                value = 0;
            }
            if (value > 1000)
            {
                value = 1000;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
            sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_CATEGORYAXIS_DISTANCE, (uint)parameterType.etDEC, (int)value);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;
            return ret;
        }
    }
}
