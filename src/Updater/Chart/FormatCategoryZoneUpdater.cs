/*
 * Fills a number-format panel for the selected chart part. OnUpdate maps the selected chart form
 * to a number-format object type kept in objType, binds the panel's child controls into the shared
 * control set from NumberFormatManager, then reads the format code and link flag through
 * GetFormatCode and passes them to NumberFormatManager.UpdateControl. GetFormatCode relies on
 * uiHelper and objType set earlier in OnUpdate, so it is only meaningful after that point. The
 * decimal-places edit gets a key filter that passes only digits and a few editing keys.
 */
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;

namespace Hwp.Updater.Chart
{

	/// <summary> FormatCategoryZoneUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class FormatCategoryZoneUpdater : HwpUpdater
		// ------------------------------------------------------------------------
	{
		/// <summary>
		/// Finds each control by its id in the panel and stores it in the shared control set; a
		/// control of another type is stored as null by the as cast.
		/// </summary>
		private void InitNumberFormatControlSet(Hnc.Controls.Panels.Linear linear)
		{
			NumberFormatControlSet controlSet = NumberFormatManager.GetControlSet();
			controlSet.comboCategory = linear.Find("IDC_FormatCategoryCombo", true) as Combo;
			controlSet.editDecimalPlace = linear.Find("IDC_DECIMAL_PLACES", true) as Edit;
			controlSet.checkUnitComma = linear.Find("IDC_CHECK_UNIT_COMMA", true) as Check;
			controlSet.listNegativeNumber = linear.Find("IDC_NEGATIVE_NUMBER", true) as List;
			controlSet.comboSymbol = linear.Find("IDC_Symbol", true) as Combo;
			controlSet.comboPreset = linear.Find("IDC_Preset", true) as Combo;
			controlSet.comboCountry = linear.Find("IDC_SelectCountry", true) as Combo;
			controlSet.editFormatCode = linear.Find("IDC_FormatCodeEdit", true) as Edit;
			controlSet.comboSymbol_Label = linear.Find("IDC_Symbol_Label", true) as Label;
			controlSet.comboPreset_Label = linear.Find("IDC_Preset_Label", true) as Label;
			controlSet.comboCountry_Label = linear.Find("IDC_SelectCountry_Label", true) as Label;
			controlSet.editDecimalPlace_Label = linear.Find("IDC_DECIMAL_PLACES_Label", true) as Label;
			controlSet.listNegativeNumber_Label = linear.Find("IDC_NEGATIVE_NUMBER_Label", true) as Label;
			controlSet.checkFormatLink = linear.Find("IDC_CHECK_FORMAT_LINK", true) as Check;
			controlSet.editDecimalPlace.KeyDown += new System.Windows.Input.KeyEventHandler(editDecimalPlace_KeyDown);

			// The eleven category entries are added, in a fixed order, only while the combo is
			// empty, so later updates reuse them.
			if (controlSet.comboCategory.ItemsCount == 0)
			{
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_General", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_Number", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_CURRENCY", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_FISCAL", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_Date", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_Time", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_ChartValuePercent", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_FRACTION", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_NUMERICAL_INDEX", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_TEXT", false), null, null));
				controlSet.comboCategory.AddItem(new Hnc.Controls.Data(HwpApp.StringManager.GetString("IDS_Others", false), null, null));
			}
		}
		/// <summary>
		/// Set by OnUpdate and read afterwards by GetFormatCode.
		/// </summary>
		private HwpAppModule.HwpUIHelper uiHelper;
		/// <summary>
		/// Chosen in OnUpdate from the chart form; a form that matches no case keeps the value from
		/// the previous update, or the enum default on the first one.
		/// </summary>
		private Hnc.Office.Util.NumberFormatManager.ObjectType objType;

		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;

			uiHelper = frame.GetUIHelper();
			if (uiHelper == null)
				return;

			// A form of -1 ends the update before any control is touched.
			int chartForm = uiHelper.GetSelectedChartForm();
			if (chartForm == -1)
				return;

			// Forms 13 and 22 map to Axis, 9 and 18 to DataLabel, and 1000 to 9999 to DataSheet;
			// e.g. form 1500 gives DataSheet, while form 5 leaves objType as it was.
			switch (chartForm)
			{
			case 13:
			case 22:
				objType = NumberFormatManager.ObjectType.Axis;
				break;
			case 9:
			case 18:
				objType = NumberFormatManager.ObjectType.DataLabel;
				break;
			default:
				if (chartForm >= 1000 && chartForm < 10000)
					objType = NumberFormatManager.ObjectType.DataSheet;
				break;
			}

			// The widget is expected to be a Linear panel; the cast yields null for anything else.
			InitNumberFormatControlSet((object)widget as Hnc.Controls.Panels.Linear);

			// isFormatLink starts false and is overwritten only where GetFormatCode finds a value
			// or applies a default.
			bool isFormatLink = false;
			string formatCode = GetFormatCode(ref isFormatLink);
			NumberFormatManager.GetControlSet().checkFormatLink.IsChecked = isFormatLink;
			NumberFormatManager.UpdateControl(HwpApp.StringManager, formatCode, objType);
		}

		/// <summary>
		/// Returns the format code for the current objType and may set isFormatLink; an empty
		/// string comes back when no usable parameter set or nested format item exists.
		/// </summary>
		private string GetFormatCode(ref bool isFormatLink)
		{
			// Stays None when objType matches none of the three cases.
			ParameterType parameterType = ParameterType.None;
			switch (objType)
			{
			case NumberFormatManager.ObjectType.DataLabel:
				parameterType = ParameterType.ChartDataLabel;
				break;
			case NumberFormatManager.ObjectType.Axis:
				parameterType = ParameterType.ChartAxis;
				break;
			case NumberFormatManager.ObjectType.DataSheet:
				parameterType = ParameterType.ChartDataSheet;
				break;
			}

			HncParameterSet parameterSet = uiHelper.GetParameterSet(parameterType, -1, -1);
			if (parameterSet == null)
			{
				// Only data labels fall back to the default data-label set; axis and data-sheet
				// return an empty code with isFormatLink untouched.
				if (objType != NumberFormatManager.ObjectType.DataLabel)
					return "";

				parameterSet = uiHelper.GetParameterSet(ParameterType.ChartDataLabelDefault, -1, -1);
				if (parameterSet == null)
					return "";
			}

			string formatCode = "";
			// Because parameterType still reads ChartDataLabel after the fallback, the default set
			// is also read through this nested branch. Label and axis sets keep the format in a
			// set under item 40961, code in 40971 and link in 40972; the data-sheet set holds code
			// in 40972 and link in 40973 directly.
			if (parameterType == ParameterType.ChartDataLabel || parameterType == ParameterType.ChartAxis)
			{
				if (!parameterSet.ItemExist(40961))
				{
					parameterSet.Dispose();
					return "";
				}

				HncParameterSet numberFormatSet = parameterSet.GetItemSet(40961);
				if (numberFormatSet.ItemExist(40971))
					formatCode = numberFormatSet.GetString(40971);

				// Linked only for a stored value of exactly 1; without item 40972, labels default
				// to linked while axes keep false.
				if (numberFormatSet.ItemExist(40972))
					isFormatLink = numberFormatSet.GetUInt(40972) == 1;
				else if (parameterType == ParameterType.ChartDataLabel)
					isFormatLink = true;

				numberFormatSet.Dispose();
			}
			else
			{
				if (parameterSet.ItemExist(40972))
					formatCode = parameterSet.GetString(40972);

				// Without item 40973 the data-sheet format counts as linked.
				if (parameterSet.ItemExist(40973))
					isFormatLink = parameterSet.GetUInt(40973) == 1;
				else
					isFormatLink = true;
			}

			// Only an empty or literal "General" code read from a set is replaced by the localized
			// general string; the early empty returns above skip this.
			if (formatCode == "General" || formatCode == "")
				formatCode = HwpApp.StringManager.GetString("IDS_NUMBER_FORMAT_GENERAL", false);

			return formatCode;
		}

		private void editDecimalPlace_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Only the digit keys of the main row and the keypad, Backspace, Delete and the left
			// and right arrows pass; every other key is swallowed.
			e.Handled = (e.Key < System.Windows.Input.Key.D0 || e.Key > System.Windows.Input.Key.D9)
				&& (e.Key < System.Windows.Input.Key.NumPad0 || e.Key > System.Windows.Input.Key.NumPad9)
				&& e.Key != System.Windows.Input.Key.Back && e.Key != System.Windows.Input.Key.Delete
				&& e.Key != System.Windows.Input.Key.Left && e.Key != System.Windows.Input.Key.Right;
		}
	}
}
