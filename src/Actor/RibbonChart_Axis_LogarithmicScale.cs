/*
 * Turns a logarithmic value axis scale on or off and sets its base. Both actors nest a log set
 * inside the scale set inside the chart set and execute it on the current frame. The check box
 * writes a fixed base, while the text box writes the typed base.
 */
namespace Hwp.Actor
{
    using HncParameterSetModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;

    internal class ShowLogBaseActor : HwpFrameActor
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

            // ParameterSet
            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE);
            var log = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_LOG);
            var table = args.Sender as ICheckable;

            // A sender that is not checkable leaves the log set empty, yet the set is still
            // attached and sent.
            if (null != table)
            {
                // The base value itself carries the state: 10.0 when ticked and 0.0 when cleared.
                if (table.IsChecked.Value)
                {
                    // on
                    log.SetDouble((int)ParameterItemIndex.HPI_CHART_AXIS_LOG_BASE, (uint)parameterType.etFLOAT, 10.0);
                }
                else
                {
                    // off
                    log.SetDouble((int)ParameterItemIndex.HPI_CHART_AXIS_LOG_BASE, (uint)parameterType.etFLOAT, 0.0);
                }
            }

            // ParameterSet Set
            sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_LOG, log);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            // Delete
            log.Dispose(); log = null;
            sub.Dispose(); sub = null;
            set.Dispose(); set = null;
            return ret;
        }
    }

    internal class LogBaseValueActor : HwpFrameActor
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
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE);
            var log = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_LOG);
            var text = args.Sender as ITextEditable;

            if (null != text)
            {
                if (string.IsNullOrEmpty(text.Text))
                {
                    // Empty text disposes all three sets and returns true without executing
                    // anything.
                    log.Dispose(); log = null;
                    sub.Dispose(); sub = null;
                    set.Dispose(); set = null;
                    return true;
                }
                var value = double.NaN;
                if (!double.TryParse(text.Text, out value))
                {
                    return true;
                }
                // Only an upper limit applies. For example, "5000" is sent as 1000, while "0.5" or
                // a negative base passes through unchanged.
                if (value > 1000)
                {
                    value = 1000;
                }
                log.SetDouble((int)ParameterItemIndex.HPI_CHART_AXIS_LOG_BASE, (uint)parameterType.etFLOAT, value);
            }

            sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_LOG, log);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            log.Dispose(); log = null;
            sub.Dispose(); sub = null;
            set.Dispose(); set = null;
            return ret;
        }
    }
}
