/*
 * Sets positioning of the category and date axes. One actor writes the cut line flag of whichever
 * axis the control id selects. Another writes the crossing type for the category axis, and a third
 * writes the value at which the category axis crosses. The list-driven actors return a chart set
 * built from group and item indices. The typed crossing value is parsed, raised to at least 1 and
 * executed on the current frame.
 */
namespace Hwp.Actor
{
    using HncParameterSetModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using Hnc.Controls.Views;

    internal class AxisPositionActor : HwpSelectEditableActor
    {
        /// <summary>
        /// Maps the control id to a group: 0 for the category control, 1 for the date control and
        /// -1 for any other id.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_CategoryAxisPosition":
                    return 0;
                case "IDC_DateAxisPosition":
                    return 1;
            }

            return -1;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);

            // Item 0 writes 1 to the cut line flag, and any other item writes 0.
            var temp = 0;
            if (itemIndex == 0)
            {
                temp = 1;
            }

            // A group of -1 matches neither branch, so the chart set is returned with no axis
            // entry.
            if (groupIndex == 0)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
                sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_CATEGORYAXIS_EXISTCUTLINE, (uint)parameterType.etDEC, temp);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);
                sub.Dispose(); sub = null;
            }
            else if (groupIndex == 1)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);
                sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DATEAXIS_EXISTCUTLINE, (uint)parameterType.etDEC, temp);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);
                sub.Dispose(); sub = null;
            }

            return set;
        }
    }

    internal class AxisCrossesCategoryActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return null;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
            // The innermost set is created with the cross index and stored under the cross key,
            // like the value axis version.
            var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CROSS);

            // Uses the same mapping as the value axis crossing: item 0 gives 0, item 1 gives 3,
            // and later items give 1.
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
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);

            item.Dispose(); item = null;
            sub.Dispose(); sub = null;

            return set;
        }
    }

    internal class AxisCrossesCategoryAtActor : HwpFrameActor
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

            // Starts at 1.0, so a sender that is not editable text sends a crossing value of 1.
            var value = 1.0;
            var text = args.Sender as ITextEditable;
            if (null != text) 
            {
                if (string.IsNullOrEmpty(text.Text))
                {
                    return true;
                }
                if (!double.TryParse(text.Text, out value))
                {
                    return true;
                }
            }

            // Values below 1 are raised to 1, so "0" or "-3" both become 1. There is no upper
            // limit and fractions are kept, so "2.5" is sent as 2.5.
            if (value < 1)
            {
                value = 1;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
            var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CROSS);
            item.SetDouble((int)ParameterItemIndex.HPI_CHART_AXIS_CROSS_AT, (uint)parameterType.etFLOAT, value);
            sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CROSS, item);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            item.Dispose(); item = null;
            sub.Dispose(); sub = null;
            set.Dispose(); set = null;

            return ret;
        }
    }
}
