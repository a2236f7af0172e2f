/*
 * Each class here drives one control of a chart axis options panel, reading its state through the
 * current frame's HwpUIHelper. Most methods take the same path: get
 * HwpFrameManager.Instance.Current, get its UI helper, request a parameter set (CHART_AXIS_SET,
 * CHART_AXIS_CAT_SET or CHART_AXIS_DATE_SET), walk nested item sets by numeric id, and turn the
 * stored number into a check state, combo index, text or visibility. When the frame, helper or set
 * is missing, value methods return -1 or false and update methods return without touching the
 * widget. Nested sets from GetItemSet are mostly disposed inside-out before their parent. Many
 * controls are also disabled or hidden when Is3DChart reports true.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hwp;
using static Hwp.HwpApp;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Updater.Chart
{
    /// <summary>
    /// Checkable control whose check state comes from a stored flag and whose enabled state depends
    /// only on the chart kind.
    /// </summary>
    internal class InverseOrderUpdater : HwpCheckableUpdater
    {
        /// <summary>
        /// Reads item 40965 of the nested 40961 set under whichever of items 40966, 40967 or 40968
        /// the axis set holds.
        /// </summary>
        protected override bool OnIsChecked()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return false;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return false;

            HncParameterSet chartAxisSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_SET, -1, -1);
            if (chartAxisSet == null) return false;

            uint flags = 0;
            // Only the first item found among 40966, 40967 and 40968 is read, in that order; if
            // none exists, flags stays 0.
            if (chartAxisSet.ItemExist(40966))
            {
                HncParameterSet categorySet = chartAxisSet.GetItemSet(40966);
                if (categorySet.ItemExist(40961))
                {
                    HncParameterSet downSet = categorySet.GetItemSet(40961);
                    if (downSet.ItemExist(40965))
                        flags = downSet.GetUInt(40965);
                    // Each nested set is disposed before its parent, and the parent before
                    // chartAxisSet.
                    downSet.Dispose(); downSet = null;
                }
                categorySet.Dispose(); categorySet = null;
            }
            else if (chartAxisSet.ItemExist(40967))
            {
                HncParameterSet valueSet = chartAxisSet.GetItemSet(40967);
                if (valueSet.ItemExist(40961))
                {
                    HncParameterSet downSet = valueSet.GetItemSet(40961);
                    if (downSet.ItemExist(40965))
                        flags = downSet.GetUInt(40965);
                    downSet.Dispose(); downSet = null;
                }
                valueSet.Dispose(); valueSet = null;
            }
            else if (chartAxisSet.ItemExist(40968))
            {
                HncParameterSet dateSet = chartAxisSet.GetItemSet(40968);
                if (dateSet.ItemExist(40961))
                {
                    HncParameterSet downSet = dateSet.GetItemSet(40961);
                    if (downSet.ItemExist(40965))
                        flags = downSet.GetUInt(40965);
                    downSet.Dispose(); downSet = null;
                }
                dateSet.Dispose(); dateSet = null;
            }

            chartAxisSet.Dispose(); chartAxisSet = null;

            // Only a stored 1 clears the check; 0, any other value, or a missing item leaves it
            // checked. Example: no 40965 item gives flags 0, so the box shows checked.
            bool isChecked = true;
            if (flags == 1)
                isChecked = false;

            return isChecked;
        }

        protected override bool OnIsEnabled()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return false;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return false;

            // A 3D chart always disables the control, before the chart index is read.
            if (uiHelper.Is3DChart())
                return false;

            // The control is disabled only when Key is 5 and Value lies in 4..6. Example: (5, 5)
            // gives false || false || false, so it is disabled; (5, 3) passes Value < 4 and is
            // enabled; (2, 5) is enabled by the Key test alone.
            KeyValuePair<int, int> chartIndex = uiHelper.GetChangeChartIndex();
            bool isEnabled = chartIndex.Key != 5 || chartIndex.Value < 4 || chartIndex.Value > 6;
            return isEnabled;
        }
    }

    /// <summary>
    /// Selects the combo entry whose index equals item 40966 of the nested 40961 set, found under
    /// the same three parent items and in the same order as InverseOrderUpdater.
    /// </summary>
    internal class AxisMajorTickUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return -1;

            HncParameterSet chartAxisSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_SET, -1, -1);
            if (chartAxisSet == null) return -1;

            // A missing item leaves flags at 0, so the first entry is selected rather than -1.
            uint flags = 0;
            if (chartAxisSet.ItemExist(40966))
            {
                HncParameterSet categorySet = chartAxisSet.GetItemSet(40966);
                if (categorySet.ItemExist(40961))
                {
                    HncParameterSet flagSet = categorySet.GetItemSet(40961);
                    if (flagSet.ItemExist(40966))
                        flags = flagSet.GetUInt(40966);
                    flagSet.Dispose(); flagSet = null;
                }
                categorySet.Dispose(); categorySet = null;
            }
            else if (chartAxisSet.ItemExist(40967))
            {
                HncParameterSet valueSet = chartAxisSet.GetItemSet(40967);
                if (valueSet.ItemExist(40961))
                {
                    HncParameterSet flagSet = valueSet.GetItemSet(40961);
                    if (flagSet.ItemExist(40966))
                        flags = flagSet.GetUInt(40966);
                    flagSet.Dispose(); flagSet = null;
                }
                valueSet.Dispose(); valueSet = null;
            }
            else if (chartAxisSet.ItemExist(40968))
            {
                HncParameterSet dateSet = chartAxisSet.GetItemSet(40968);
                if (dateSet.ItemExist(40961))
                {
                    HncParameterSet flagSet = dateSet.GetItemSet(40961);
                    if (flagSet.ItemExist(40966))
                        flags = flagSet.GetUInt(40966);
                    flagSet.Dispose(); flagSet = null;
                }
                dateSet.Dispose(); dateSet = null;
            }

            chartAxisSet.Dispose(); chartAxisSet = null;

            // The unsigned value becomes the index with no range check. Example: a stored 2
            // selects the third entry.
            return (int)flags;
        }
    }

    /// <summary>
    /// Same lookup as AxisMajorTickUpdater, but reads item 40967 of the nested 40961 set.
    /// </summary>
    internal class AxisMinorTickUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return -1;

            HncParameterSet chartAxisSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_SET, -1, -1);
            if (chartAxisSet == null) return -1;

            uint flags = 0;
            if (chartAxisSet.ItemExist(40966))
            {
                HncParameterSet categorySet = chartAxisSet.GetItemSet(40966);
                if (categorySet.ItemExist(40961))
                {
                    HncParameterSet flagSet = categorySet.GetItemSet(40961);
                    if (flagSet.ItemExist(40967))
                        flags = flagSet.GetUInt(40967);
                    flagSet.Dispose(); flagSet = null;
                }
                categorySet.Dispose(); categorySet = null;
            }
            else if (chartAxisSet.ItemExist(40967))
            {
                HncParameterSet valueSet = chartAxisSet.GetItemSet(40967);
                if (valueSet.ItemExist(40961))
                {
                    HncParameterSet flagSet = valueSet.GetItemSet(40961);
                    if (flagSet.ItemExist(40967))
                        flags = flagSet.GetUInt(40967);
                    flagSet.Dispose(); flagSet = null;
                }
                valueSet.Dispose(); valueSet = null;
            }
            else if (chartAxisSet.ItemExist(40968))
            {
                HncParameterSet dateSet = chartAxisSet.GetItemSet(40968);
                if (dateSet.ItemExist(40961))
                {
                    HncParameterSet flagSet = dateSet.GetItemSet(40961);
                    if (flagSet.ItemExist(40967))
                        flags = flagSet.GetUInt(40967);
                    flagSet.Dispose(); flagSet = null;
                }
                dateSet.Dispose(); dateSet = null;
            }

            chartAxisSet.Dispose(); chartAxisSet = null;

            // Example: a stored 1 selects the second entry; a missing item selects the first.
            return (int)flags;
        }
    }

    /// <summary>
    /// Rebuilds a four-entry combo on every update and maps the stored label position onto it,
    /// shortening the list for 3D charts.
    /// </summary>
    internal class AxisLabelPositionUpdater : HwpSelectEditableUpdater
    {
        /// <summary>
        /// Values 0 to 3 equal each entry's index in the full list, because the items below are
        /// added in this order.
        /// </summary>
        private enum Position
        {
            AxisLabelNext,
            AxisLabelHigh,
            AxisLabelLow,
            None
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Combo combo = widget as Combo;
            if (combo == null)
                return;

            // Clearing first keeps repeated updates from appending duplicate entries.
            if (combo.ItemsCount > 0)
                combo.RemoveAll();

            // Items are added in Position order so that a stored value can serve directly as an
            // index into the full list.
            string label = StringManager.GetString("IDS_AxisLabelNext");
            Data data1 = new Data(label, null, null);
            combo.AddItem(data1);

            label = StringManager.GetString("IDS_AxisLabelHigh");
            Data data2 = new Data(label, null, null);
            combo.AddItem(data2);

            label = StringManager.GetString("IDS_AxisLabelLow");
            Data data3 = new Data(label, null, null);
            combo.AddItem(data3);

            label = StringManager.GetString("IDS_None");
            Data data4 = new Data(label, null, null);
            combo.AddItem(data4);

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            // For 3D charts the High and Low entries are removed by their localized text, leaving
            // Next at index 0 and None at index 1. An index of -1 skips that removal.
            if (uiHelper.Is3DChart())
            {
                int index = -1;

                index = combo.GetItemIndex(StringManager.GetString("IDS_AxisLabelHigh"));
                if (index != -1)
                {
                    combo.RemoveItemAt(index);
                }

                index = combo.GetItemIndex(StringManager.GetString("IDS_AxisLabelLow"));
                if (index != -1)
                {
                    combo.RemoveItemAt(index);
                }
            }

            // Runs last, so the base class works on the rebuilt list; it is passed 0 rather than
            // the incoming flag.
            base.OnUpdate(widget, 0);
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return -1;

            HncParameterSet chartAxisSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_SET, -1, -1);
            if (chartAxisSet == null) return -1;

            // Taken from item 40968 of the nested 40961 set, using the same first-match lookup as
            // the tick updaters; a missing item gives 0.
            uint positionFlags = 0;
            if (chartAxisSet.ItemExist(40966))
            {
                HncParameterSet categorySet = chartAxisSet.GetItemSet(40966);
                if (categorySet.ItemExist(40961))
                {
                    HncParameterSet flagSet = categorySet.GetItemSet(40961);
                    if (flagSet.ItemExist(40968))
                        positionFlags = flagSet.GetUInt(40968);
                    flagSet.Dispose(); flagSet = null;
                }
                categorySet.Dispose(); categorySet = null;
            }
            else if (chartAxisSet.ItemExist(40967))
            {
                HncParameterSet valueSet = chartAxisSet.GetItemSet(40967);
                if (valueSet.ItemExist(40961))
                {
                    HncParameterSet flagSet = valueSet.GetItemSet(40961);
                    if (flagSet.ItemExist(40968))
                        positionFlags = flagSet.GetUInt(40968);
                    flagSet.Dispose(); flagSet = null;
                }
                valueSet.Dispose(); valueSet = null;
            }
            else if (chartAxisSet.ItemExist(40968))
            {
                HncParameterSet dateSet = chartAxisSet.GetItemSet(40968);
                if (dateSet.ItemExist(40961))
                {
                    HncParameterSet flagSet = dateSet.GetItemSet(40961);
                    if (flagSet.ItemExist(40968))
                        positionFlags = flagSet.GetUInt(40968);
                    flagSet.Dispose(); flagSet = null;
                }
                dateSet.Dispose(); dateSet = null;
            }

            chartAxisSet.Dispose(); chartAxisSet = null;

            // In 3D the list holds only Next and None, so a stored None (3) is turned into 1, the
            // position of None in the shortened list. Example: stored 3 in a 3D chart returns 1;
            // stored 0 returns 0; in 2D, stored 3 returns 3.
            int selectedIndex = (int)positionFlags;
            if (uiHelper.Is3DChart())
            {
                if (selectedIndex == (int)Position.AxisLabelNext)
                    selectedIndex = (int)Position.AxisLabelNext;
                else if (selectedIndex == (int)Position.None)
                    selectedIndex = (int)Position.AxisLabelHigh;
            }

            return selectedIndex;
        }
    }

    /// <summary>
    /// Writes item 40963 of CHART_AXIS_CAT_SET as text into an editable widget.
    /// </summary>
    internal class IntervalBetweenTickMarksUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return; 

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet chartAxisCateSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_CAT_SET, -1, -1);
            if (chartAxisCateSet == null) return;

            // With no such item, the set is disposed and the widget keeps its old text.
            if (!chartAxisCateSet.ItemExist(40963))
            {
                chartAxisCateSet.Dispose(); chartAxisCateSet = null;
                return;
            }

            uint intervalMarks = chartAxisCateSet.GetUInt(40963);
            // A widget that is not ITextEditable is left alone, but the set is still disposed.
            // Example: a stored 2 shows "2".
            ITextEditable textWidget = widget as ITextEditable;
            if (textWidget != null)
                textWidget.Text = intervalMarks.ToString();

            chartAxisCateSet.Dispose(); chartAxisCateSet = null;
        }
    }

    /// <summary>
    /// Two-entry choice driven by item 40965 of CHART_AXIS_CAT_SET.
    /// </summary>
    internal class IntervalBetweenLablesUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return -1;

            HncParameterSet chartAxisCateSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_CAT_SET, -1, -1);
            if (chartAxisCateSet == null) return -1;

            // A missing item or a stored 1 selects entry 0; any other value selects entry 1.
            // Example: a stored 3 selects entry 1.
            int selectedIndex = 0;
            if (chartAxisCateSet.ItemExist(40965))
            {
                uint value = chartAxisCateSet.GetUInt(40965);
                if (value != 1)
                    selectedIndex = 1;
            }

            chartAxisCateSet.Dispose(); chartAxisCateSet = null;

            return selectedIndex;
        }
    }

    /// <summary>
    /// Fills and enables the unit text box from CHART_AXIS_CAT_SET.
    /// </summary>
    internal class SpecifyIntervalUnitUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return; 

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet chartAxisCateSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_CAT_SET, -1, -1);
            if (chartAxisCateSet == null) return;

            // The box is enabled under the same condition that makes IntervalBetweenLablesUpdater
            // select entry 1, so it is editable only with that choice.
            bool isEnabled = false;
            if (chartAxisCateSet.ItemExist(40965))
            {
                uint value = chartAxisCateSet.GetUInt(40965);
                if (value != 1)
                    isEnabled = true;
            }

            // The unit from item 40964 is shown even while the box is disabled; a missing item
            // shows 0.
            uint unitInterval = 0;
            if (chartAxisCateSet.ItemExist(40964))
                unitInterval = chartAxisCateSet.GetUInt(40964);

            ITextEditable textWidget = widget as ITextEditable;
            if (textWidget != null)
            {
                textWidget.IsEnabled = isEnabled;
                textWidget.Text = unitInterval.ToString();
            }

            chartAxisCateSet.Dispose(); chartAxisCateSet = null;
        }
    }

    /// <summary>
    /// Shows item 40966 of CHART_AXIS_CAT_SET as text and disables the widget for 3D charts.
    /// </summary>
    internal class DistanceFromAxisUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet chartAxisCateSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_CAT_SET, -1, -1);
            if (chartAxisCateSet == null) return;

            // A missing item returns early, leaving both the text and the enabled state unchanged.
            if (!chartAxisCateSet.ItemExist(40966))
            {
                chartAxisCateSet.Dispose(); chartAxisCateSet = null;
                return;
            }

            uint value = chartAxisCateSet.GetUInt(40966);
            ITextEditable textWidget = widget as ITextEditable;
            if (textWidget != null)
                textWidget.Text = value.ToString();
            
            // The enabled state is set on the widget itself, so it applies even when the widget is
            // not ITextEditable.
            if (uiHelper.Is3DChart())
                widget.IsEnabled = false;
            else
                widget.IsEnabled = true;

            chartAxisCateSet.Dispose(); chartAxisCateSet = null;
        }
    }

    /// <summary>
    /// Shows the group only when CHART_AXIS_SET holds item 40967 and that set's item 40979 is not
    /// 7; without 40967 the group is hidden.
    /// </summary>
    internal class CategoryAxisGroupUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return; 

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet chartAxisSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_SET, -1, -1);
            if (chartAxisSet == null) return;

            if (chartAxisSet.ItemExist(40967))
            {
                HncParameterSet valueSet = chartAxisSet.GetItemSet(40967);

                bool isHidden = false;
                // A null valueSet or a missing 40979 counts as not hidden, so the group shows.
                if (valueSet != null && valueSet.ItemExist(40979))
                    isHidden = valueSet.GetUInt(40979) == 7;

                if (isHidden)
                    widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                else
                    widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
            }

            chartAxisSet.Dispose(); chartAxisSet = null;
        }
    }

    /// <summary>
    /// Visibility depends only on whether item 40968 exists in CHART_AXIS_SET.
    /// </summary>
    internal class DateAxisGroupUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return; 

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet chartAxisSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_SET, -1, -1);
            if (chartAxisSet == null) return;

            if (chartAxisSet.ItemExist(40968))
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
            }

            chartAxisSet.Dispose(); chartAxisSet = null;
        }
    }

    /// <summary>
    /// Maps the stored axis type onto a three-entry combo.
    /// </summary>
    internal class AxisTypesUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return -1;

            HncParameterSet chartAxisSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_SET, -1, -1);
            if (chartAxisSet == null) return -1;

            // Item 40967 is used ahead of 40968 when both exist; with neither, entry 0 is
            // returned.
            int selectedIndex = 0;
            if (chartAxisSet.ItemExist(40967))
            {
                HncParameterSet valueSet = chartAxisSet.GetItemSet(40967);
                if (valueSet.ItemExist(40962))
                {
                    // Stored 0 and 1 are swapped when mapped to indices, and 2 stays 2; any other
                    // value keeps entry 0. Example: a stored 0 selects entry 1.
                    int axisType = valueSet.GetInt(40962);
                    if (axisType == 0)
                        selectedIndex = 1;
                    else if (axisType == 1)
                        selectedIndex = 0;
                    else if (axisType == 2)
                        selectedIndex = 2;
                }
                valueSet.Dispose(); valueSet = null;
            }
            else if (chartAxisSet.ItemExist(40968))
            {
                HncParameterSet dateSet = chartAxisSet.GetItemSet(40968);
                if (dateSet.ItemExist(40974))
                {
                    // In the 40968 set, a stored 1 selects entry 0 and every other value selects
                    // entry 2, so entry 1 is never chosen on this path.
                    int dateType = dateSet.GetInt(40974);
                    if (dateType == 1)
                        selectedIndex = 0;
                    else
                        selectedIndex = 2;
                }
                dateSet.Dispose(); dateSet = null;
            }

            chartAxisSet.Dispose(); chartAxisSet = null;

            return selectedIndex;
        }
    }

    /// <summary>
    /// Disables the axis-type group for 3D charts and enables it otherwise; a missing frame or
    /// helper leaves it as it was.
    /// </summary>
    internal class AxisTypesGroupUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            if (uiHelper.Is3DChart())
            {
                widget.IsEnabled = false;
                return;
            }

            widget.IsEnabled = true;
        }
    }

    /// <summary>
    /// Applies the same 3D rule as AxisTypesGroupUpdater to the crossing group.
    /// </summary>
    internal class AxisCrossesGroupUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            if (uiHelper.Is3DChart())
            {
                widget.IsEnabled = false;
                return;
            }

            widget.IsEnabled = true;
        }
    }

    /// <summary>
    /// Unlike the two groups above, a 3D chart hides this group instead of disabling it.
    /// </summary>
    internal class AxisPositionGroupUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            if (uiHelper.Is3DChart())
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                return;
            }

            widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
        }
    }

    internal class AxisPositionUpdater : HwpSelectEditableUpdater
    {
        /// <summary>
        /// Reads item 40967 of the 40967 set, or item 40973 of the 40968 set, then reduces it to
        /// two entries.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return -1;

            HncParameterSet chartAxisSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_SET, -1, -1);
            if (chartAxisSet == null) return -1;

            int selectedIndex = 0;
            if (chartAxisSet.ItemExist(40967))
            {
                HncParameterSet valueSet = chartAxisSet.GetItemSet(40967);
                if (valueSet.ItemExist(40967))
                    selectedIndex = valueSet.GetInt(40967);
                valueSet.Dispose(); valueSet = null;
            }
            else if (chartAxisSet.ItemExist(40968))
            {
                HncParameterSet dateSet = chartAxisSet.GetItemSet(40968);
                if (dateSet.ItemExist(40973))
                    selectedIndex = dateSet.GetInt(40973);
                dateSet.Dispose(); dateSet = null;
            }

            chartAxisSet.Dispose(); chartAxisSet = null;

            // A stored 0, or no item at all because selectedIndex starts at 0, selects entry 1;
            // any nonzero value selects entry 0. Example: a stored 2 gives entry 0.
            int index = 0;
            if (selectedIndex == 0)
                index = 1;

            return index;
        }
    }

    /// <summary>
    /// Three-entry choice from the nested 40961 set of CHART_AXIS_CAT_SET; a missing 40961 returns
    /// -1.
    /// </summary>
    internal class AxisCrossesCategoryUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return -1;

            HncParameterSet chartAxisCateSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_CAT_SET, -1, -1);
            if (chartAxisCateSet == null) return -1;

            if (!chartAxisCateSet.ItemExist(40961))
            {
                chartAxisCateSet.Dispose(); chartAxisCateSet = null;
                return -1;
            }

            HncParameterSet flagSet = chartAxisCateSet.GetItemSet(40961);
            int selectedIndex = -1;

            // Item 40969 maps 0 to entry 0 and 1 to entry 2; any other value leaves -1, so nothing
            // is selected.
            if (flagSet.ItemExist(40969))
            {
                int value = (int)flagSet.GetUInt(40969);
                if (value == 0)
                    selectedIndex = 0;
                else if (value == 1)
                    selectedIndex = 2;
            }

            // Just the presence of 40970 replaces the 40969 result with entry 1, whatever its
            // value. Example: 40969 = 0 with 40970 present returns 1.
            if (flagSet.ItemExist(40970))
                selectedIndex = 1;

            flagSet.Dispose(); flagSet = null;
            chartAxisCateSet.Dispose(); chartAxisCateSet = null;

            return selectedIndex;
        }
    }

    /// <summary>
    /// Fills the number box that goes with AxisCrossesCategoryUpdater from the same nested 40961
    /// set.
    /// </summary>
    internal class AxisCrossesCategoryAtUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return; 

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet chartAxisCateSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_CAT_SET, -1, -1);
            if (chartAxisCateSet == null) return;

            if (!chartAxisCateSet.ItemExist(40961))
            {
                chartAxisCateSet.Dispose(); chartAxisCateSet = null;
                return;
            }

            HncParameterSet flagSet = chartAxisCateSet.GetItemSet(40961);

            // The box is disabled when 40969 is 0 or 1, the two values that
            // AxisCrossesCategoryUpdater maps to entries 0 and 2.
            bool isEnable = true;
            if (flagSet.ItemExist(40969))
            {
                int value = (int)flagSet.GetUInt(40969);
                if (value == 0 || value == 1)
                    isEnable = false;
            }

            // The number defaults to 1 and is raised to at least 1. Example: a stored 0.5 shows 1;
            // a stored 3.5 shows 3.5, formatted by double.ToString under the current culture.
            double count = 1;
            if (flagSet.ItemExist(40970))
                count = flagSet.GetDouble(40970);

            if (count < 1)
                count = 1;

            ITextEditable textWidget = widget as ITextEditable;
            if (textWidget != null)
            {
                textWidget.IsEnabled = isEnable;
                textWidget.Text = count.ToString();
            }

            // The nested set is disposed before its parent, as in the other updaters.
            flagSet.Dispose(); flagSet = null;
            chartAxisCateSet.Dispose(); chartAxisCateSet = null;
        }
    }

    /// <summary>
    /// Applies the same rules as AxisCrossesCategoryUpdater to CHART_AXIS_DATE_SET: 40969 maps 0 to
    /// entry 0 and 1 to entry 2, and the presence of 40970 forces entry 1.
    /// </summary>
    internal class AxisCrossesDateUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return -1;

            HncParameterSet chartAxisDateSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_DATE_SET, -1, -1);
            if (chartAxisDateSet == null) return -1;

            if (!chartAxisDateSet.ItemExist(40961))
            {
                chartAxisDateSet.Dispose(); chartAxisDateSet = null;
                return -1;
            }

            HncParameterSet flagSet = chartAxisDateSet.GetItemSet(40961);
            int selectedIndex = -1;
            if (flagSet.ItemExist(40969))
            {
                int value = (int)flagSet.GetUInt(40969);
                if (value == 0)
                    selectedIndex = 0;
                else if (value == 1)
                    selectedIndex = 2;
            }

            if (flagSet.ItemExist(40970))
                selectedIndex = 1;

            flagSet.Dispose(); flagSet = null;
            chartAxisDateSet.Dispose(); chartAxisDateSet = null;

            return selectedIndex;
        }
    }

    internal class AxisCrossesDateAtUpdater : HwpUpdater
    {
        /// <summary>
        /// The enable rule matches AxisCrossesCategoryAtUpdater, but the text is a string rather
        /// than a number raised to at least 1.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return; 

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet chartAxisDateSet = uiHelper.GetParameterSet(
                ParameterType.CHART_AXIS_DATE_SET, -1, -1);
            if (chartAxisDateSet == null) return;

            if (!chartAxisDateSet.ItemExist(40961))
            {
                chartAxisDateSet.Dispose(); chartAxisDateSet = null;
                return;
            }

            HncParameterSet flagSet = chartAxisDateSet.GetItemSet(40961);
            bool isEnable = true;
            if (flagSet.ItemExist(40969))
            {
                int value = (int)flagSet.GetUInt(40969);
                if (value == 0 || value == 1)
                    isEnable = false;
            }

            // The date strings come from the outer date set, not from flagSet; 40972 is used ahead
            // of 40970, and with neither the box is emptied.
            string date = "";
            if (chartAxisDateSet.ItemExist(40972))
                date = chartAxisDateSet.GetString(40972);
            else if (chartAxisDateSet.ItemExist(40970))
                date = chartAxisDateSet.GetString(40970);

            ITextEditable textWidget = widget as ITextEditable;
            if (textWidget != null)
            {
                textWidget.IsEnabled = isEnable;
                textWidget.Text = date;
            }

            flagSet.Dispose(); flagSet = null;
            chartAxisDateSet.Dispose(); chartAxisDateSet = null;
        }
    }
}
