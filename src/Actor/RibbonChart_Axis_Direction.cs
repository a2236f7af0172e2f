/*
 * Sends major, minor and base unit settings for the date axis to the current frame. Every actor
 * builds a date axis set, fills one entry from the sender and nests it in a chart set. It then
 * executes the chart set and disposes both sets. Combo-driven actors write the selected index
 * unchanged. Check-driven actors write 0 when ticked and 1 when cleared. The minor unit actor
 * writes the typed number as a double.
 */
namespace Hwp.Actor
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;

    internal class MajorDateBaseUnitActor : HwpFrameActor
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

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);

            // When the sender is not a selectable control, the date axis set is still attached and
            // sent, but with no unit index in it.
            var comobox = args.Sender as ISelectEditable;
            if (null != comobox)
            {
                // The selected index is written as it is, so the third list entry is stored as
                // unit index 2.
                sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DATEMAJORUNIT_UNITINDEX, (uint)parameterType.etDEC, comobox.SelectedIndex);
            }

            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;
            return ret;
        }
    }

    internal class MinorDateUnitAutoActor : HwpFrameActor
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

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);

            // The auto flag is the opposite of the box: ticked writes 0 and cleared writes 1.
            var temp = args.Sender as ICheckable;
            if (null != temp)
            {
                sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DATEMINORUNIT_UNITAUTO, (uint)parameterType.etDEC, temp.IsChecked.Value ? 0 : 1);
            }

            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;

            return ret;
        }
    }

    internal class MinorDateUnitActor : HwpFrameActor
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

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);

            var text = args.Sender as ITextEditable;
            if (null != text)
            {
                // Empty text disposes both sets and returns true, so nothing is sent.
                if (string.IsNullOrEmpty(text.Text))
                {
                    sub.Dispose(); sub = null;
                    set.Dispose(); set = null;
                    return true;
                }
                // NaN is only a starting value, because TryParse overwrites it. A failed parse
                // returns true before anything is sent.
                var value = double.NaN;
                if (!double.TryParse(text.Text, out value))
                {
                    return true;
                }

                // No range is applied, so "0.5" or a negative number is sent exactly as typed.
                sub.SetDouble((int)ParameterItemIndex.HPI_CHART_AXIS_DATEMINORUNIT_UNIT, (uint)parameterType.etFLOAT, value);
            }

            // A sender that is not editable text also reaches this point, sending a date axis set
            // with no unit entry.
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;

            return ret;
        }
    }

    internal class MinorDateBaseUnitActor : HwpFrameActor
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

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);

            // Works like the major base unit: the selected index is written unchanged, and a
            // sender that is not selectable sends an empty date axis set.
            var comobox = args.Sender as ISelectEditable;
            if (null != comobox)
            {
                sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DATEMINORUNIT_UNITINDEX, (uint)parameterType.etDEC, comobox.SelectedIndex);
            }

            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;

            return ret;
        }
    }

    internal class BaseDateUnitAutoActor : HwpFrameActor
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

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);

            // Uses the same inverted flag as the minor auto box, but writes it to the base unit
            // auto entry.
            var temp = args.Sender as ICheckable;
            if (null != temp)
            {
                sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DATEBASEUNIT_UNITAUTO, (uint)parameterType.etDEC, temp.IsChecked.Value ? 0 : 1);
            }

            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;
            return ret;
        }
    }

    internal class BaseDateUnitActor : HwpFrameActor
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

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);

            // The base unit index comes straight from the selection, just as with the major and
            // minor base units.
            var comobox = args.Sender as ISelectEditable;
            if (null != comobox)
            {
                sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DATEBASEUNIT_UNITINDEX, (uint)parameterType.etDEC, comobox.SelectedIndex);
            }

            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;
            return ret;
        }
    }
}
