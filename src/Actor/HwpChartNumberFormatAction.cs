/*
 * Number-format actors all route through the shared ExcuteSet, which sends either a format string
 * or a link flag to the current frame. NumberFormatManager.objType chooses the route: chart axes
 * use action 45792 with item set 40973, and character, paragraph and text-box targets use action
 * 45791 with the format nested in a subset for that type. Most subclasses pass
 * NumberFormatManager.GetFormatString(). The category combo passes the selected category's code
 * with changeCategory set, and the country actor passes ChangeCountry(). The link checkbox first
 * stores its state in isFormatLink, which switches ExcuteSet from sending the string to sending
 * the flag.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;

using HncParameterSetModule;
using Hnc.Office.Dlg;

using Hnc.Office.Util;
using Hnc.Controls;

namespace Hwp.Actor
{
	class HwpChartNumberFormatActor : HwpFrameActor
	{
		/// <summary>
		/// Returns false for a null format or when there is no current frame; otherwise it returns
		/// the result of ExecuteSetAction. Because NumberFormatManager.DoAction is a static flag,
		/// it is raised before the action runs, but only when changeCategory is false and
		/// isFormatLink is null.
		/// </summary>
		protected bool ExcuteSet(string format, bool changeCategory = false)
		{
			if (format == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			NumberFormatManager.ObjectType type = NumberFormatManager.objType;

			// The localized label for the general format is replaced with the literal "General",
			// so the engine receives the same name whatever the UI language.
			if (format == HwpApp.StringManager.GetString("IDS_NUMBER_FORMAT_GENERAL", false))
				format = "General";

			HncParameterSet ps = new HncParameterSet(32831);
			bool isCorrect = false;

			if (type == NumberFormatManager.ObjectType.ChartAxis)
			{
				HncParameterSet psSetForChart = new HncParameterSet(40973);

				// When isFormatLink has a value, only the flag is written and the format string is
				// not sent. The item ids differ between routes: 40973 and 40972 for charts, 40972
				// and 40971 for text.
				if (isFormatLink != null)
					psSetForChart.SetUInt(40973, 9, isFormatLink.Value ? 1 : 0);
				else
					psSetForChart.SetString(40972, format);

				// Category changes and link toggles never raise DoAction; only plain format edits
				// do.
				if (!changeCategory && isFormatLink == null)
					NumberFormatManager.DoAction = true;

				ps.SetItemSet(40973, psSetForChart);
				isCorrect = frame.ExecuteSetAction(45792, ps);

				if (psSetForChart != null)
					psSetForChart.Dispose();
			}
			else
			{
				HncParameterSet psSetForTextbox = new HncParameterSet(40961);

				if (isFormatLink != null)
					psSetForTextbox.SetUInt(40972, 9, isFormatLink.Value ? 1 : 0);
				else
					psSetForTextbox.SetString(40971, format);

				HncParameterSet subSet = null;

				// The subset id depends on the object type, but the outer set always stores it
				// under key 40966, whichever subset was created.
				if (type == NumberFormatManager.ObjectType.Charactor) subSet = new HncParameterSet(40966);
				else if (type == NumberFormatManager.ObjectType.Paragraph) subSet = new HncParameterSet(40967);
				else if (type == NumberFormatManager.ObjectType.TextBox) subSet = new HncParameterSet(40968);

				subSet.SetItemSet(40961, psSetForTextbox);
				ps.SetItemSet(40966, subSet);

				if (!changeCategory && isFormatLink == null)
					NumberFormatManager.DoAction = true;

				isCorrect = frame.ExecuteSetAction(45791, ps);

				// The inner sets are freed only after ExecuteSetAction has returned.
				if (psSetForTextbox != null) psSetForTextbox.Dispose();
				if (subSet != null) subSet.Dispose();
			}

			if (ps != null) ps.Dispose();
			return isCorrect;
		}

		/// <summary>
		/// While null, ExcuteSet sends the format string. Once set to true or false, the flag is
		/// sent as 1 or 0 on every later run of this instance. Only FormatOriginLinkCheckActor
		/// assigns it, so the other actors always send the string.
		/// </summary>
		protected bool? isFormatLink = null;
	}

	class FormatCategoryComboActor : HwpChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			var comboBox = args.Sender as ISelectEditable;
			if (comboBox == null)
				return false;

			// Passing changeCategory as true keeps DoAction from being raised for a category
			// switch.
			return ExcuteSet(NumberFormatManager.GetSelectedCategoryFormatCode(comboBox.SelectedIndex), true);
		}
	}

	class FormatDecimalPlaceEditActor : HwpChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			// The format string comes from NumberFormatManager rather than from the sender, so
			// this actor and the others below ignore which control fired.
			return ExcuteSet(NumberFormatManager.GetFormatString());
		}
	}

	class FormatCommaCheckActor : HwpChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			return ExcuteSet(NumberFormatManager.GetFormatString());
		}
	}

	class FormatNegativeListActor : HwpChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			return ExcuteSet(NumberFormatManager.GetFormatString());
		}
	}

	class FormatSymbolComboActor : HwpChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			return ExcuteSet(NumberFormatManager.GetFormatString());
		}
	}

	class FormatPresetComboActor : HwpChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			return ExcuteSet(NumberFormatManager.GetFormatString());
		}
	}

	class FormatSelectCountryActor : HwpChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			// If ChangeCountry returns null, ExcuteSet returns false without contacting the
			// engine.
			return ExcuteSet(NumberFormatManager.ChangeCountry());
		}
	}

	class FormatOriginLinkCheckActor : HwpChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			var checkbox = args.Sender as ICheckable;
			if (checkbox == null)
				return false;

			// An indeterminate checkbox (IsChecked null) puts isFormatLink back to null, so this
			// run sends the format string instead of a flag.
			isFormatLink = checkbox.IsChecked;

			return ExcuteSet(NumberFormatManager.GetFormatString());
		}
	}


	#region Chart - Series Option

	class ChartSeriesInvertIfNegativeActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			var checkbox = args.Sender as ICheckable;
			if (checkbox == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet psItemSet = new HncParameterSet(40969);

			// Comparing IsChecked with true treats an indeterminate checkbox as unchecked, so 0 is
			// sent.
			psItemSet.SetUInt(40965, 6, (checkbox.IsChecked == true) ? 1 : 0);
			ps.SetItemSet(40969, psItemSet);

			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			psItemSet.Dispose();
			psItemSet = null;
			ps.Dispose();
			ps = null;

			return isCorrect;
		}
	}

	class ChartSeriesVaryColorsByPointsActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if(args==null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			var checkbox = args.Sender as ICheckable;
			if (checkbox == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet psItemSet = new HncParameterSet(40969);
			// The payload is identical to ChartAreaRoundedCornersActor's: both write 40966 in set
			// 40969. The two actors differ only in the ActionId they run with.
			psItemSet.SetUInt(40966, 6, (checkbox.IsChecked == true) ? 1 : 0);
			ps.SetItemSet(40969, psItemSet);

			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			psItemSet.Dispose();
			psItemSet = null;
			ps.Dispose();
			ps = null;

			return isCorrect;
		}
	}

	#endregion

	#region Chart - Line Option

	class ChartLineSmoothedLineActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			var checkbox = args.Sender as ICheckable;
			if (checkbox == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet psItemSet = new HncParameterSet(40969);
			// Smoothing uses item 40986 in the same item set 40969 as the series options.
			psItemSet.SetUInt(40986, 6, (checkbox.IsChecked == true) ? 1 : 0);
			ps.SetItemSet(40969, psItemSet);

			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			psItemSet.Dispose();
			psItemSet = null;
			ps.Dispose();
			ps = null;

			return isCorrect;
		}
	}

	#endregion

	#region Chart - Area Option

	class ChartAreaRoundedCornersActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			var checkbox = args.Sender as ICheckable;
			if (checkbox == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet psItemSet = new HncParameterSet(40969);
			psItemSet.SetUInt(40966, 6, (checkbox.IsChecked == true) ? 1 : 0);
			ps.SetItemSet(40969, psItemSet);

			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			psItemSet.Dispose();
			psItemSet = null;
			ps.Dispose();
			ps = null;

			return isCorrect;
		}
	}

	#endregion
}
