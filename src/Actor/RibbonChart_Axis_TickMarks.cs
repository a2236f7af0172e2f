/*
 * Sets the major tick type, minor tick type and tick label position for the value, category or
 * date axis. Each actor maps its control id to a group: 0 for value, 1 for category and 2 for
 * date. It then builds a tick mark set inside that axis set inside the chart set, writing the
 * selected item index as the type. For 3D charts, the label position actor first rewrites the item
 * index by matching the selected caption against localized strings.
 */
namespace Hwp.Actor
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;

    internal class AxisMajorTickActor : HwpSelectEditableActor
    {
        /// <summary>
        /// Group 0 targets the scale set, 1 the category axis set and 2 the date axis set; any
        /// other id yields -1.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_ValueMajorTick":
                    return 0;
                case "IDC_CategoryMajorTick":
                    return 1;
                case "IDC_DateMajorTick":
                    return 2;
            }

            return -1;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // Either index at -1 yields no set. Otherwise the item index is written unchanged, so
            // item 1 sends major type 1 to the chosen axis.
            if (groupIndex == -1 || itemIndex == -1)
            {
                return null;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            // The three branches differ only in the outer axis set and its key; the tick mark set
            // and its entry are the same in each.
            if (groupIndex == 0)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_MAJORTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }
            else if (groupIndex == 1)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_MAJORTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }
            else if (groupIndex == 2)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_MAJORTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }

            return set;
        }
    }

    internal class AxisMinorTickActor : HwpSelectEditableActor
    {
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_ValueMinorTick":
                    return 0;
                case "IDC_CategoryMinorTick":
                    return 1;
                case "IDC_DateMinorTick":
                    return 2;
            }

            return -1;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // Mirrors the major tick actor step for step, except that the index goes to the minor
            // type entry.
            if (groupIndex == -1 || itemIndex == -1)
            {
                return null;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            if (groupIndex == 0)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_MINORTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }
            else if (groupIndex == 1)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_MINORTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }
            else if (groupIndex == 2)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_MINORTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }

            return set;
        }
    }

    internal class AxisLabelPositionActor : HwpSelectEditableActor
    {
        /// <summary>
        /// Declaration order gives the values Next 0, High 1, Low 2 and None 3. OnModifyIndex uses
        /// only 0 and 3.
        /// </summary>
        private enum Position
        {
            AxisLabelNext,
            AxisLabelHigh,
            AxisLabelLow,
            None,
        }

        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_ValueAxisLabel":
                    return 0;
                case "IDC_CategoryAxisLabel":
                    return 1;
                case "IDC_DateAxisLabel":
                    return 2;
            }

            return -1;
        }

        /// <summary>
        /// Writes through the ref itemIndex, so any value assigned here replaces the caller's. It
        /// returns without changes when the sender is not a combo, or when there is no frame or UI
        /// helper.
        /// </summary>
        protected override void OnModifyIndex(Widget sender, string id, ref int groupIndex, ref int itemIndex)
        {
            if (null == sender)
            {
                return;
            }

            var combo = sender as Combo;
            if (null == combo) 
            {
                return;
            }

            var frame = HwpFrameManager.Instance.Current;
            if (null == frame)
            {
                return;
            }
            var uiHelper = frame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            // Only 3D charts are remapped. A caption equal to the localized next string sets 0,
            // and one equal to the none string sets 3, whatever the item's place in the list. For
            // example, a none caption at list position 1 is sent as 3. Any other caption keeps the
            // original index.
            if (uiHelper.Is3DChart())
            {
                if (combo.GetSelectedItem().Caption == HwpApp.StringManager.GetString(@"IDS_AxisLabelNext", false))
                {
                    itemIndex = (int)Position.AxisLabelNext;
                }
                else if (combo.GetSelectedItem().Caption == HwpApp.StringManager.GetString(@"IDS_None", false))
                {
                    itemIndex = (int)Position.None;
                }
            }
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // Only itemIndex is checked here. A group of -1 returns the chart set with no axis
            // entry, whereas the tick type actors return null in that case.
            if (itemIndex == -1)
            {
                return null;
            }

            var set = new HncParameterSet((int)ParameterIndex.HAI_CHARTCTL);
            if (groupIndex == 0)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                // The index written here is the one left after any 3D remap, so it can be 0 or 3
                // rather than the list position.
                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_LABELTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_SCALE, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }
            else if (groupIndex == 1)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_LABELTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_CATEGORYAXIS, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }
            else if (groupIndex == 2)
            {
                var sub = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS);
                var item = new HncParameterSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK);

                item.SetUInt((int)ParameterItemIndex.HPI_CHART_TICKMARK_LABELTYPE, (uint)parameterType.etDEC, itemIndex);

                sub.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_TICKMARK, item);
                set.SetItemSet((int)ParameterIndex.HAI_CHART_AXIS_DATEAXIS, sub);

                item.Dispose(); item = null;
                sub.Dispose(); sub = null;
            }

            return set;
        }
    }
}
