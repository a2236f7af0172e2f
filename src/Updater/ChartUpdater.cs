/*
 * Keeps the widgets of a chart axis dialog in step with the chart settings of the current document
 * frame. Every updater takes HwpFrameManager.Instance.Current and asks its UI helper for either
 * the plain axis parameter set or the date-axis parameter set. It then reads one or two items and
 * pushes them into a widget as enabled state, text, check state or selected index. Scale values
 * sit in a nested set fetched with GetItemSet under the AXIS_SCALE item, while tick, display-unit
 * and date-unit values are top-level items. Checkable updaters report the inverse of a stored auto
 * flag, and their paired value updaters disable the matching field when that same flag equals 1,
 * so the two widgets change together.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwpAppModule;




namespace Hwp.Updater
{
	namespace Chart
	{
		/// <summary>
		/// Shows the axis scale maximum as text and disables the field when the scale's MAX_AUTO
		/// item is 1. The widget must implement ITextEditable. Any other widget, or a missing
		/// frame, helper, parameter set or AXIS_SCALE item, leaves the widget as it was.
		/// </summary>
		class AxisMaxValueUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				ITextEditable editable = widget as ITextEditable;
				if (editable == null)
				{
					return;
				}

				// Requests the non-date axis parameter set; a null result ends the update with no
				// widget change.
				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				// Both the maximum and its auto flag live in the nested scale set, so without the
				// AXIS_SCALE item there is nothing to read.
				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				// Only a stored value of exactly 1 counts as automatic; an absent item or any
				// other value leaves the field editable.
				bool isAuto = false;
				if (paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MAX_AUTO) && paramScale.GetUInt((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MAX_AUTO) == 1)
				{
					isAuto = true;
				}

				if (isAuto)
				{
					editable.IsEnabled = false;
				}
				else
				{
					editable.IsEnabled = true;
				}

				// An absent maximum is shown as "0" from this default. double.ToString() uses the
				// current culture, so 1.5 may appear as "1,5" on some systems.
				double maxValue = 0.0;
				if(paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MAXIMUM))
				{
					maxValue = paramScale.GetDouble((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MAXIMUM);
				}

				editable.Text = maxValue.ToString();

				// The nested scale set is released before the parent set it was taken from, after
				// all values have been copied into locals.
				paramScale.Dispose();
				paramScale = null;

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Reports the check state of the minimum-date auto option as the inverse of the
		/// MINDATE_AUTO item in the date axis scale set. A stored 1 gives false, and any other
		/// value or an absent item gives true. A missing frame, helper, parameter set or AXIS_SCALE
		/// item also gives false.
		/// </summary>
		class AxisMinDateAutoUpdater : HwpCheckableUpdater
		{
			protected override bool OnIsChecked()
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return false;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return false;
				}

				// The date-axis parameter set is used here, but the nested scale set is still
				// found under the ParameterIdAxis scale id.
				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return false;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					return false;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				bool bMinDate = false;
				if (paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MINDATE_AUTO))
				{
					if(paramScale.GetUInt((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MINDATE_AUTO) == 1)
					{
						bMinDate = true;
					}
				}

				// The flag is already held in bMinDate, so both sets can be disposed before the
				// result is returned.
				paramScale.Dispose();
				paramScale = null;
				parameterSet.Dispose();
				parameterSet = null;

				return !bMinDate;
			}
		}

		/// <summary>
		/// Fills the minimum-date text field and disables it under the same MINDATE_AUTO test used
		/// by AxisMinDateAutoUpdater, so a false check state there goes with a disabled field here.
		/// </summary>
		class AxisMinDateUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				ITextEditable editable = widget as ITextEditable;
				if (editable == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				bool bMinDate = false;
				if (paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MINDATE_AUTO))
				{
					if (paramScale.GetUInt((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MINDATE_AUTO) == 1)
					{
						bMinDate = true;
					}
				}

				if (bMinDate)
				{
					editable.IsEnabled = false;
				}
				else
				{
					editable.IsEnabled = true;
				}
				// An absent minimum date clears the field to an empty string rather than keeping
				// its previous text.
				String strMinDate = "";


				// The date string comes from the top-level date set, not from the nested scale set
				// that holds the auto flag.
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_AXISDATE_MINDATE))
				{
					strMinDate = parameterSet.GetString((uint)ParameterIdAxisDate.PARAMETER_ID_AXISDATE_MINDATE);
				}
				editable.Text = strMinDate;

				paramScale.Dispose();
				paramScale = null;

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Reports the maximum-date auto option as the inverse of MAX_AUTO in the date axis scale
		/// set; this is the same item id that AxisMaxValueUpdater reads from the plain axis set. A
		/// stored 1 gives false, absent or other values give true, and a missing frame, helper, set
		/// or scale item gives false.
		/// </summary>
		class AxisMaxDateAutoUpdater : HwpCheckableUpdater
		{
			protected override bool OnIsChecked()
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return false;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return false;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return false;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					return false;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				bool bMaxDate = false;
				if (paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MAX_AUTO))
				{
					if (paramScale.GetUInt((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MAX_AUTO) == 1)
					{
						bMaxDate = true;
					}
				}

				paramScale.Dispose();
				paramScale = null;
				parameterSet.Dispose();
				parameterSet = null;

				return !bMaxDate;
			}
		}

		/// <summary>
		/// Fills the maximum-date text field, enabling it unless MAX_AUTO in the date scale set is
		/// 1. This matches the check state that AxisMaxDateAutoUpdater reports.
		/// </summary>
		class AxisMaxDateUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				ITextEditable editable = widget as ITextEditable;
				if (editable == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				bool bMaxDate = false;
				if (paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MAX_AUTO))
				{
					if (paramScale.GetUInt((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_MAX_AUTO) == 1)
					{
						bMaxDate = true;
					}
				}

				if (bMaxDate)
				{
					editable.IsEnabled = false;
				}
				else
				{
					editable.IsEnabled = true;
				}

				

				// An absent maximum date clears the field to an empty string.
				String strMaxDate = "";
				
				// Like the minimum date, this is a top-level item of the date set rather than of
				// the scale set.
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_AXISDATE_MAXDATE))
				{
					strMaxDate = parameterSet.GetString((uint)ParameterIdAxisDate.PARAMETER_ID_AXISDATE_MAXDATE);
				}
				editable.Text = strMaxDate;

				paramScale.Dispose();
				paramScale = null;

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Reports the major tick auto option as the inverse of the top-level TICKVALUE_MAJOR item
		/// of the axis set, with no nested scale set involved. A stored 1 gives false. An absent
		/// item disposes the set and gives false, as do a missing frame, helper or set.
		/// </summary>
		class MajorUnitAutoUpdater : HwpCheckableUpdater
		{
			protected override bool OnIsChecked()
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return false;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return false;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return false;
				}

				// Unlike the scale-based updaters, an absent flag here yields false rather than
				// true.
				if (parameterSet.ItemExist((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MAJOR) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return false;
				}

				bool bMajor = false;
				// Any value other than 1, such as 0 or 2, makes the method return true.
				if (parameterSet.GetUInt((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MAJOR) == 1)
				{
					bMajor = true;
				}

				parameterSet.Dispose();
				parameterSet = null;

				return !bMajor;
			}
		}

		/// <summary>
		/// Shows the major tick unit as text and disables the field when TICKVALUE_MAJOR is 1. Both
		/// the unit and the flag must exist. If either is absent, the set is disposed and the
		/// widget keeps its old state.
		/// </summary>
		class MajorUnitUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				ITextEditable editable = widget as ITextEditable;
				if (editable == null)
				{
					return;
				}


				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MAJOR_UNIT) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MAJOR) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return;
				}

				bool bMajor = false;
				if (parameterSet.GetUInt((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MAJOR) == 1)
				{
					bMajor = true;
				}

				if (bMajor)
				{
					editable.IsEnabled = false;
				}
				else
				{
					editable.IsEnabled = true;
				}

				// No default is used because the MAJOR_UNIT item was checked above; a stored 20
				// shows as "20".
				double value = parameterSet.GetDouble((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MAJOR_UNIT);

				editable.Text = value.ToString();

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Minor tick counterpart of MajorUnitAutoUpdater. It returns the inverse of the top-level
		/// TICKVALUE_MINOR item, and false when that item, the frame, the helper or the set is
		/// missing.
		/// </summary>
		class MinorUnitAutoUpdater : HwpCheckableUpdater
		{
			protected override bool OnIsChecked()
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return false;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return false;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return false;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MINOR) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return false;
				}

				bool bMinor = false;
				if (parameterSet.GetUInt((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MINOR) == 1)
				{
					bMinor = true;
				}

				parameterSet.Dispose();
				parameterSet = null;

				return !bMinor;
			}
		}

		/// <summary>
		/// Minor tick counterpart of MajorUnitUpdater: shows TICKVALUE_MINOR_UNIT as text, disabled
		/// when TICKVALUE_MINOR is 1, and changes nothing unless both items exist.
		/// </summary>
		class MinorUnitUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				ITextEditable editable = widget as ITextEditable;
				if (editable == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MINOR_UNIT) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MINOR) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return;
				}

				bool bMinor = false;
				if (parameterSet.GetUInt((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MINOR) == 1)
				{
					bMinor = true;
				}

				if (bMinor)
				{
					editable.IsEnabled = false;
				}
				else
				{
					editable.IsEnabled = true;
				}

				// Read only after both existence checks above have passed.
				double value = parameterSet.GetDouble((uint)ParameterIdAxisTickValue.PARAMETER_ID_AXIS_TICKVALUE_MINOR_UNIT);

				editable.Text = value.ToString();

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Selects the display-units list entry by using the stored DISPLAY_UNTIS value directly as
		/// the index.
		/// </summary>
		class DisplayUnitsUpdater : HwpSelectEditableUpdater
		{
			protected override int OnGetSelectedIndex(string id)
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return -1;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return -1;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return -1;
				}

				// An absent item selects entry 0, while a missing frame, helper or set returns -1.
				// A stored 3 selects the fourth entry.
				int index = 0;
				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_DISPLAY_UNTIS))
				{
					index = (int)parameterSet.GetUInt((uint)ParameterIdAxis.PARAMETER_ID_AXIS_DISPLAY_UNTIS);
				}


				parameterSet.Dispose();
				parameterSet = null;

				return index;
			}
		}

		/// <summary>
		/// Drives the show-display-units check box from the axis set. On a combination chart whose
		/// second index is 4 to 6, the widget is disabled without reading the set.
		/// </summary>
		class ShowDisplayUnitsUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}



				// The pair's Key is compared with the Combination chart type, and its Value with
				// the range 4 to 6, both bounds included. (Combination, 5) disables the widget,
				// while (Combination, 3) or (Combination, 7) continue to the parameter set.
				KeyValuePair<int, int> currentIndex = helper.GetChangeChartIndex();

				bool enable = true;

				if (currentIndex.Key == (int)Hnc.DDrawChart.CHART_TYPE.Combination)
				{
					if ((currentIndex.Value >= 4) && (currentIndex.Value <= 6))
					{
						enable = false;

					}
				}

				// This method only ever writes false to the widget's enabled state; the path that
				// continues leaves that state as it was.
				if (enable == false)
				{
					widget.IsEnabled = enable;
					return;
				}




				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				// Display unit 0 is the default when the item is absent, and below it forces the
				// box off.
				int displayUnit = 0;
				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_DISPLAY_UNTIS))
				{
					displayUnit = (int)parameterSet.GetUInt((uint)ParameterIdAxis.PARAMETER_ID_AXIS_DISPLAY_UNTIS);
				}

				bool show = false;
				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SHOW_DISPLAY_UNTIS))
				{
					if (parameterSet.GetUInt((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SHOW_DISPLAY_UNTIS) == 1)
					{
						show = true;
					}
				}

				// The stored show flag is applied first, then overridden: with display unit 0 the
				// box is unchecked and disabled even if SHOW_DISPLAY_UNTIS is 1. A widget that is
				// not ICheckable gets no change.
				ICheckable checkable = widget as ICheckable;
				if (checkable != null)
				{
					checkable.IsChecked = show;
					if (displayUnit == 0)
					{
						checkable.IsEnabled = false;
						checkable.IsChecked = false;
					}
				}

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		///  기본 단위 아님, 기본 눈금, 또는 주 눈금 단위
		/// </summary>
		class MajorDateUnitAutoUpdater : HwpCheckableUpdater
		{
			/// <summary>
			/// Returns the inverse of the DATE_AUTO_MAJOR item of the date axis set. A value of 1
			/// gives false and any other value gives true. An absent item, frame, helper or set
			/// gives false.
			/// </summary>
			protected override bool OnIsChecked()
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return false;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return false;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return false;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MAJOR) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return false;
				}

				bool bMajor = false;
				if (parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MAJOR) == 1)
				{
					bMajor = true;
				}

				parameterSet.Dispose();
				parameterSet = null;

				return !bMajor;
			}
		}

		/// <summary>
		///  기본 단위 아님, 기본 눈금, 또는 주 눈금 간격
		/// </summary>
		class MajorDateUnitUpdater : HwpUpdater
		{
			/// <summary>
			/// Shows the DATE_MAJOR interval as text, disabled when DATE_AUTO_MAJOR is 1; an absent
			/// interval shows "0".
			/// </summary>
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				bool isAuto = false;
				if(parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MAJOR) && parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MAJOR) == 1)
				{
					isAuto = true;
				}

				double majorValue = 0.0;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_MAJOR))
				{
					majorValue = parameterSet.GetDouble((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_MAJOR);
				}

				// The set is read and disposed even when the widget is not ITextEditable, in which
				// case nothing visible changes.
				ITextEditable editable = widget as ITextEditable;
				if (editable != null)
				{
					if (isAuto)
					{
						editable.IsEnabled = false;
					}
					else
					{
						editable.IsEnabled = true;
					}
					editable.Text = majorValue.ToString();
				}
				

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Selects the major date unit list entry using the stored DATE_MAJOR_UNIT value as the
		/// index, defaulting to 0 when absent. It shares the DATE_AUTO_MAJOR test with
		/// MajorDateUnitUpdater, so the interval field and its unit list are enabled or disabled
		/// together.
		/// </summary>
		class MajorDateBaseUnitUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				bool isAuto = false;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MAJOR) && parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MAJOR) == 1)
				{
					isAuto = true;
				}

				int index = 0;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_MAJOR_UNIT))
				{
					index = (int)parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_MAJOR_UNIT);
				}

				ISelectEditable selectable = widget as ISelectEditable;
				if (selectable != null)
				{
					if (isAuto)
					{
						selectable.IsEnabled = false;
					}
					else
					{
						selectable.IsEnabled = true;
					}
					// The index is applied after the enabled state, so a disabled list still shows
					// the stored unit.
					selectable.SelectedIndex = index;
				}
				


				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		///  단위 아님, 보조 눈금, 또는 보조 눈금 단위
		/// </summary>
		class MinorDateUnitAutoUpdater : HwpCheckableUpdater
		{
			/// <summary>
			/// Minor-date counterpart of MajorDateUnitAutoUpdater, based on DATE_AUTO_MINOR; the
			/// local named bMajor holds that minor flag.
			/// </summary>
			protected override bool OnIsChecked()
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return false;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return false;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return false;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MINOR) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return false;
				}

				bool bMajor = false;
				if (parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MINOR) == 1)
				{
					bMajor = true;
				}

				parameterSet.Dispose();
				parameterSet = null;

				return !bMajor;
			}
		}

		/// <summary>
		///  단위 아님, 보조 눈금, 또는 보조 눈금 단위
		/// </summary>
		class MinorDateUnitUpdater : HwpUpdater
		{
			/// <summary>
			/// Shows DATE_MINOR as text, disabled when DATE_AUTO_MINOR is 1; an absent value shows
			/// "0".
			/// </summary>
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				bool isAuto = false;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MINOR) && parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MINOR) == 1)
				{
					isAuto = true;
				}

				double minorValue = 0.0;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_MINOR))
				{
					minorValue = parameterSet.GetDouble((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_MINOR);
				}

				ITextEditable editable = widget as ITextEditable;
				if (editable != null)
				{
					if (isAuto)
					{
						editable.IsEnabled = false;
					}
					else
					{
						editable.IsEnabled = true;
					}
					editable.Text = minorValue.ToString();
				}

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Selects the minor date unit entry from DATE_MINOR_UNIT, using 0 when absent. It is
		/// enabled or disabled by the same DATE_AUTO_MINOR test as MinorDateUnitUpdater.
		/// </summary>
		class MinorDateBaseUnitUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				bool isAuto = false;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MINOR) && parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_MINOR) == 1)
				{
					isAuto = true;
				}

				int index = 0;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_MINOR_UNIT))
				{
					index = (int)parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_MINOR_UNIT);
				}


				ISelectEditable selectable = widget as ISelectEditable;
				if (selectable != null)
				{
					if (isAuto)
					{
						selectable.IsEnabled = false;
					}
					else
					{
						selectable.IsEnabled = true;
					}
					selectable.SelectedIndex = index;
				}

				parameterSet.Dispose();
				parameterSet = null;
			}
		}


		/// <summary>
		///  기본 단위 기준 
		/// </summary>
		class BaseDateUnitAutoUpdater : HwpCheckableUpdater
		{
			/// <summary>
			/// Returns the inverse of DATE_AUTO_BASE. An absent item counts as not automatic and
			/// gives true, unlike the major and minor date versions, which give false when their
			/// flag is absent.
			/// </summary>
			protected override bool OnIsChecked()
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return false;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return false;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return false;
				}

				bool bAuto = false;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_BASE) && parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_BASE) == 1)
				{
					bAuto = true;
				}

				parameterSet.Dispose();
				parameterSet = null;

				return !bAuto;
			}
		}

		/// <summary>
		///  기본 단위 기준 
		/// </summary>
		class BaseDateUnitUpdater : HwpUpdater
		{
			/// <summary>
			/// Selects the base date unit entry from DATE_BASE_UNIT, using 0 when absent, and
			/// disables the list when DATE_AUTO_BASE is 1, so it pairs with
			/// BaseDateUnitAutoUpdater.
			/// </summary>
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS_DATE, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				bool bAuto = false;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_BASE) && parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_AUTO_BASE) == 1)
				{
					bAuto = true;
				}

				int index = 0;
				if (parameterSet.ItemExist((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_BASE_UNIT))
				{
					index = (int)parameterSet.GetUInt((uint)ParameterIdAxisDate.PARAMETER_ID_DATE_BASE_UNIT);
				}



				ISelectEditable selectable = widget as ISelectEditable;
				if (selectable != null)
				{
					if (bAuto)
					{
						selectable.IsEnabled = false;
					}
					else
					{
						selectable.IsEnabled = true;
					}
					selectable.SelectedIndex = index;
				}

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Updates a panel holding the log-base check box and its label. 3D charts, and combination
		/// charts whose second index is 4 to 6, disable the whole panel without reading the set.
		/// </summary>
		class LogBaseEnableUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				// (Combination, 6) or any 3D chart disables the panel; (Combination, 7) on a 2D
				// chart continues.
				KeyValuePair<int, int> currentIndex = helper.GetChangeChartIndex();

				bool enable = true;
				if (helper.Is3DChart())
				{
					enable = false;
				}

				if (currentIndex.Key == (int)Hnc.DDrawChart.CHART_TYPE.Combination)
				{
					if ((currentIndex.Value >= 4) && (currentIndex.Value <= 6))
					{
						enable = false;

					}
				}

				// As in ShowDisplayUnitsUpdater, the panel itself is only ever disabled here; the
				// code below changes only its children.
				if (enable == false)
				{
					widget.IsEnabled = enable;
					return;
				}


				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;
					return;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				// An absent base stays 0, which falls into the unchecked but enabled case below.
				double logBase = 0.0;
				if(paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_BASE_LOG))
				{
					logBase = paramScale.GetDouble((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_BASE_LOG);
				}


				// Only the direct children of a Linear panel are scanned, matched by Id; other
				// widget types get no child updates.
				if(widget is Hnc.Controls.Panels.Linear)
				{
					Linear rootScroll = (Linear)widget;

					foreach(Widget control in rootScroll.Children)
					{
						if(control.Id == "IDC_LogBaseCheck")
						{
							ICheckable checkable = control as ICheckable;
							if (checkable != null)
							{
								// Bases from 2 to 1000 inclusive check and enable the box, and
								// exactly -1 unchecks and disables it. Anything else, such as 0 or
								// 1.5, unchecks the box but leaves it enabled. So a base of 10
								// gives checked and -1 gives disabled.
								if ((logBase >= 2) && (logBase <= 1000))
								{
									checkable.IsChecked = true;
									checkable.IsEnabled = true;
								}
								else if (logBase == -1)
								{
									checkable.IsChecked = false;
									checkable.IsEnabled = false;
								}
								else
								{
									checkable.IsChecked = false;
									checkable.IsEnabled = true;
								}
							}
						}
						else if (control.Id == "IDC_LogBaseLabel")
						{
							Hnc.Controls.Widgets.Label label = control as Hnc.Controls.Widgets.Label;
							if (label != null)
							{
								// The label follows only the 2 to 1000 range, so a base of -1 or 0
								// both disable it.
								if ((logBase >= 2) && (logBase <= 1000))
								{
									label.IsEnabled = true;
								}
								else
								{
									label.IsEnabled = false;
								}
							}
						}
					}
				}


				



				paramScale.Dispose();
				paramScale = null;

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		/// Applies the same three-way log-base mapping as LogBaseEnableUpdater directly to a Check
		/// widget, without the 3D or combination chart tests. Keep the ranges in step across the
		/// three log-base updaters.
		/// </summary>
		class ShowLogBaseUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				double logBase = 0.0;
				if (paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_BASE_LOG))
				{
					logBase = paramScale.GetDouble((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_BASE_LOG);
				}

				// The sets are disposed inside this branch, after the check box has been set.
				Hnc.Controls.Widgets.Check logCheck = widget as Hnc.Controls.Widgets.Check;
				if (logCheck != null)
				{
					if ((logBase >= 2) && (logBase <= 1000))
					{
						logCheck.IsChecked = true;
						logCheck.IsEnabled = true;
					}
					else if (logBase == -1)
					{
						logCheck.IsChecked = false;
						logCheck.IsEnabled = false;
					}
					else
					{
						logCheck.IsChecked = false;
						logCheck.IsEnabled = true;
					}
					

					paramScale.Dispose();
					paramScale = null;

					parameterSet.Dispose();
					parameterSet = null;
				}
			}
		}


		/// <summary>
		/// Shows the logarithm base in a text field. A base from 2 to 1000 inclusive is shown and
		/// editable; anything else shows "10" and disables the field.
		/// </summary>
		class LogBaseValueUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				double logBase = 0.0;
				if (paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_BASE_LOG))
				{
					logBase = paramScale.GetDouble((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_BASE_LOG);
				}

				ITextEditable numEditable = widget as ITextEditable;
				if (numEditable == null)
				{
					return;
				}

				// Here -1 and 0 are treated alike, unlike the check box updaters, which single out
				// -1. A base of 2 shows "2" enabled, while 1001 shows "10" disabled.
				if ((logBase >= 2) && (logBase <= 1000))
				{
					numEditable.IsEnabled = true;
					numEditable.Text = logBase.ToString();
				}
				else
				{
					numEditable.Text = "10";
					numEditable.IsEnabled = false;
				}

				paramScale.Dispose();
				paramScale = null;

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

		/// <summary>
		///  가로 축 교차 지점값 선택
		/// </summary>
		class AxisCrossesValueUpdater : HwpSelectEditableUpdater
		{
			/// <summary>
			/// Chooses the crossing-point list entry: CROSSES_VALUE_AUTO gives 0,
			/// CROSSES_VALUE_MINIMUM gives 2, and a present SCALE_VALUE item gives 1.
			/// </summary>
			protected override int OnGetSelectedIndex(string id)
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return -1;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return -1;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return -1;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return -1;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				// -1 remains when the crosses flag is absent or has another value and no
				// SCALE_VALUE item exists.
				int index = -1;
				if(paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_CROSSES))
				{
					uint crossFlag = paramScale.GetUInt((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_CROSSES);
					if(crossFlag == (uint)ValueType.CROSSES_VALUE_AUTO)
					{
						index = 0;
					}
					else if(crossFlag == (uint)ValueType.CROSSES_VALUE_MINIMUM)
					{
						index = 2;
					}
				}

				// This test runs last, so a stored crossing value overrides the flag: AUTO
				// together with a value gives 1, not 0.
				if(paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_VALUE))
				{
					index = 1;
				}

				paramScale.Dispose();
				paramScale = null;

				parameterSet.Dispose();
				parameterSet = null;

				return index;
			}
		}

		/// <summary>
		/// Shows the crossing value as text, disabled when the crosses flag is AUTO or MINIMUM. It
		/// is enabled when the flag is absent or has any other value, and an absent value shows
		/// "0".
		/// </summary>
		class AxisCrossesValueAtUpdater : HwpUpdater
		{
			protected override void OnUpdate(Widget widget, int flag)
			{
				if (widget == null)
				{
					return;
				}

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					return;
				}

				HwpUIHelper helper = frame.GetUIHelper();
				if (helper == null)
				{
					return;
				}

				HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwpAppModule.ParameterType.PARAMETER_CHART_AXIS, -1, -1);
				if (parameterSet == null)
				{
					return;
				}

				if (parameterSet.ItemExist((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE) == false)
				{
					parameterSet.Dispose();
					parameterSet = null;

					return;
				}

				HncParameterSetModule.HncParameterSet paramScale = parameterSet.GetItemSet((uint)ParameterIdAxis.PARAMETER_ID_AXIS_SCALE);

				// The field is disabled for the same flags that map to list entries 0 and 2 in
				// AxisCrossesValueUpdater; a present SCALE_VALUE does not re-enable it.
				bool bEnable = true;
				if(paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_CROSSES))
				{
					uint crossFlag = paramScale.GetUInt((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_CROSSES);
					if ((crossFlag == (uint)ValueType.CROSSES_VALUE_AUTO) || (crossFlag == (uint)ValueType.CROSSES_VALUE_MINIMUM))
					{
						bEnable = false;

					}
				}

				double targetValue = 0.0;
				if (paramScale.ItemExist((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_VALUE))
				{
					targetValue = paramScale.GetDouble((uint)ParameterIdAxisScale.PARAMETER_ID_AXIS_SCALE_VALUE);
				}

				ITextEditable numEditable = widget as ITextEditable;
				if (numEditable != null)
				{
					numEditable.IsEnabled = bEnable;
					numEditable.Text = targetValue.ToString();
				}
				

				paramScale.Dispose();
				paramScale = null;

				parameterSet.Dispose();
				parameterSet = null;
			}
		}

	}// Chart
}// Hwp.Updater
