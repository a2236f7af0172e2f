/*
 * Controls whether display units are shown on an axis and which unit is used. The check box writes
 * only the visibility flag. The list writes both the unit index and a visibility flag derived from
 * that index.
 */
namespace Hwp.Actor
{
    using HncParameterSetModule;
    using Hnc.Controls;
    using Hnc.Controls.Views;
    using Hnc.Controls.Widgets;

    internal class ShowDisplayUnitsActor : HwpFrameActor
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

            // Unlike the date unit actors, a sender that is not checkable returns false rather
            // than sending an empty set.
            var table = args.Sender as ICheckable;
            if (null == table)
            {
                return false;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DISPLAY);

            var check = table.IsChecked;

            sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DISPLAY_VISIBLE, (uint)parameterType.etDEC, check.Value ? 1 : 0);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DISPLAY, sub);
            var ret = frame.ExecuteSetAction(ActionId, set);

            sub.Dispose(); sub = null;
            set.Dispose(); set = null;

            return ret;
        }
    }

    internal class DisplayUnitsActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex < 0) {
                return null;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DISPLAY);
            // The unit index is the list position itself, and only item 0 turns visibility off.
            // For example, item 2 writes unit index 2 with visibility 1.
            sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DISPLAY_UNITINDEX, (uint)parameterType.etDEC, itemIndex);

            var visible = true;
            if (itemIndex == 0)
            {
                visible = false;
            }
            sub.SetUInt((int)ParameterItemIndex.HPI_CHART_AXIS_DISPLAY_VISIBLE, (uint)parameterType.etDEC, visible ? 1 : 0);
            set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DISPLAY, sub);

            sub.Dispose(); sub = null;
            return set;
        }

    }
}
