/*
 * Five updaters drive the trendline options from the TrendlineAddInfo parameter set that the
 * current frame's UI helper returns, fetching a fresh set on each update and disposing it once its
 * values are read. Item 40961 holds the type code that the naming switch maps to strings, and the
 * order and period controls are enabled only for codes 3 and 5. The name updaters split on item
 * 40971: the value 1 selects the generated name in a label, any other value the custom text in an
 * edit box.
 */
using System.Collections.Generic;
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Chart
{
	/// <summary>
	/// 추세선-다항식 차수 Updater.
	/// </summary>
	class TrendlinePolynomialOrderUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			// A widget that is not an INumberEditable is left untouched, and the same silent
			// return covers a missing frame, UI helper or parameter set.
			INumberEditable numberEditable = widget as INumberEditable;
			if (numberEditable == null)
			{
				return;
			}

			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
			{
				return;
			}

			HwpAppModule.HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
			if (uiHelper == null)
			{
				return;
			}

			//
			// 추세선 종류가 '다항식'일 때만 enabled를 true로 주고 나머지는 false이다.
			HncParameterSetModule.HncParameterSet parameterSet = 
			uiHelper.GetParameterSet(HwpAppModule.ParameterType.TrendlineAddInfo, -1, -1);
			if (parameterSet == null)
			{
				return;
			}

			// A missing type item counts the same as any code other than 3: the control resets to
			// 2.0 and is disabled, and the set is disposed here because this path returns early.
			if (!parameterSet.ItemExist(40961) ||
				parameterSet.GetUInt(40961) != 3)
			{
				numberEditable.Value = 2.0;
				numberEditable.IsEnabled = false;

				parameterSet.Dispose();
				parameterSet = null;

				return;
			}
			
			numberEditable.IsEnabled = true;

			// The order falls back to 2 when item 40963 is absent, which matches the value shown
			// while disabled.
			int order = 2;
			if (parameterSet.ItemExist(40963))
			{
				order = (int)parameterSet.GetUInt(40963);
			}

			// The order is already copied out, so the set can be released before the widget is
			// written.
			parameterSet.Dispose();
			parameterSet = null;

			numberEditable.Value = order;
		}
	}

	/// <summary>
	/// 추세선-이동평균구간의 Updater.
	/// </summary>
	class TrendlineMovingAvgPeriodUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			Spin spin = widget as Spin;
			if (spin == null)
			{
				return;
			}

			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
			{
				return;
			}

			HwpAppModule.HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
			if (uiHelper == null)
			{
				return;
			}

			//
			// 추세선 종류가 '이동평균'일 때만 enabled를 true로 주고 나머지는 false이다.
			HncParameterSetModule.HncParameterSet parameterSet = 
			uiHelper.GetParameterSet(HwpAppModule.ParameterType.TrendlineAddInfo, -1, -1);
			if (parameterSet == null)
			{
				return;
			}

			// This follows the same pattern as the polynomial order, keyed to code 5: for any
			// other code the spin shows 2 and is disabled.
			if (!parameterSet.ItemExist(40961) ||
				parameterSet.GetUInt(40961) != 5)
			{
				spin.Value = 2;
				spin.IsEnabled = false;

				parameterSet.Dispose();
				parameterSet = null;

				return;
			}
			
			spin.IsEnabled = true;

			// The spin's ceiling is the chart's category count minus one, so 6 categories give a
			// maximum of 5.
			int covalue = uiHelper.GetChartCategoryCount();
			spin.Max = (double)(covalue - 1);

			// 이동평균구간의 값!
			int period = 2;
			if (parameterSet.ItemExist(40962))
			{
				period = (int)parameterSet.GetUInt(40962);
			}

			// The stored period is capped at the category count: with 6 categories a period of 3
			// stays 3, and a period of 9 becomes 6.
			spin.Value = period > covalue ? covalue : period;

			parameterSet.Dispose();
			parameterSet = null;
		}
	}

	/// <summary>
	/// 추세선-추세선 이름 Updater.
	/// 자동선택과 직접지정 라디오 버튼.
	/// </summary>
	class TrendlineNameUpdater : HwpSelectEditableUpdater
	{
		/// <summary>
		/// The radio index is -1 without a frame or UI helper, 0 when no parameter set exists or
		/// item 40971 is absent, and otherwise 0 or 1 from the flag.
		/// </summary>
		protected override int OnGetSelectedIndex(string id)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
			{
				return -1;
			}

			HwpAppModule.HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
			if (uiHelper == null)
			{
				return -1;
			}

			// 추세선 이름속성의 'isDefault'을 구해 selected를 정하자.
			HncParameterSetModule.HncParameterSet parameterSet =
			uiHelper.GetParameterSet(HwpAppModule.ParameterType.TrendlineAddInfo, -1, -1);
			if (parameterSet == null)
			{ // 기본 선택값은 '자동'
				return 0;
			}

			int radioVal = 0;
			if (parameterSet.ItemExist(40971))
			{ // TrendlineNameFlag가 true이면 0, false이면 1
				bool nameFlag = parameterSet.GetUInt(40971) == 1;
				radioVal = nameFlag ? 
							   0 : 
							   1;
			}

			parameterSet.Dispose();
			parameterSet = null;

			return radioVal;
		}
	}
	
	/// <summary>
	/// 추세선-추세선 이름 Updater.
	/// 추세선 이름의 자동선택 컴보.
	/// </summary>
	class TrendlineDefaultNameUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			Label staticText = widget as Label;

			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
			{
				return;
			}

			HwpAppModule.HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
			if (uiHelper == null)
			{
				return;
			}

			HncParameterSetModule.HncParameterSet parameterSet =
			uiHelper.GetParameterSet(HwpAppModule.ParameterType.TrendlineAddInfo, -1, -1);
			if (parameterSet == null)
			{
				return;
			}

			// 추세선 이름 자동지정일때만 보이도록 Updater에서
			bool nameFlag = parameterSet.GetUInt(40971) == 1;

			if (!nameFlag) // 이름 그대로
			{
				parameterSet.Dispose();
				parameterSet = null;

				staticText.Caption = "";
			}
			else // 이름 만들어 넣어줌
			{
				int typeval = (int)parameterSet.GetUInt(40961);

				// Type codes 0 to 5 each pick a string resource, and any other code leaves the
				// name empty, so the caption becomes just the parenthesised form name.
				string trendlineName = "";
				switch (typeval)
				{
					case 0 :
						trendlineName = HwpApp.StringManager.GetString("IDS_TrendlineType_Exp");
						break;
					case 1 :
						trendlineName = HwpApp.StringManager.GetString("IDS_TrendlineType_Linear");
						break;
					case 2 :
						trendlineName = HwpApp.StringManager.GetString("IDS_TrendlineType_Log");
						break;
					case 3 :
						trendlineName = HwpApp.StringManager.GetString("IDS_TrendlineType_Polynomial");
						break;
					case 4 :
						trendlineName = HwpApp.StringManager.GetString("IDS_TrendlineType_Power");
						break;
					case 5:
						// For a moving average, the period from item 40962 is the only argument to
						// the legend format string.
						int period = (int)parameterSet.GetUInt(40962);

						trendlineName = string.Format(HwpApp.StringManager.GetFormatString("IDS_TrendlineType_MovingAvg_Legend"), 
											   period);
						break;
				}

				//
				// 차트명을 구함
				Dictionary<int, string> chartformset = uiHelper.GetChartFormsIndex();

				// The selected chart form is the key into the index-to-name dictionary, and that
				// name is appended in parentheses after the type name.
				int curform = uiHelper.GetSelectedChartForm();
				string formname = chartformset[curform];

				trendlineName += " (" + formname + ")";
				
				parameterSet.Dispose();
				parameterSet = null;

				staticText.Caption = trendlineName;
			}
		}
	}

	/// <summary>
	/// 추세선-추세선 이름 Updater.
	/// 추세선 이름의 직접지정 콤보박스.
	/// </summary>
	class TrendlineCustomNameUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			ITextEditable edit = widget as ITextEditable;
			if (edit == null)
			{
				return;
			}

			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
			{
				return;
			}

			HwpAppModule.HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
			if (uiHelper == null)
			{
				return;
			}

			HncParameterSetModule.HncParameterSet parameterSet =
			uiHelper.GetParameterSet(HwpAppModule.ParameterType.TrendlineAddInfo, -1, -1);
			if (parameterSet == null)
			{
				return;
			}

			bool nameFlag = parameterSet.GetUInt(40971) == 1;

			// A flag of 1 clears and disables the edit. Otherwise the stored custom name fills it
			// only if item 40964 exists, and with neither the edit keeps its current text and
			// state.
			if (nameFlag)
			{ // 자동지정!
				edit.Text = "";
				edit.IsEnabled = false;
			}
			else if (parameterSet.ItemExist(40964))
			{ // 직접지정!
				edit.Text = parameterSet.GetString(40964);
				edit.IsEnabled = true;
			}

			parameterSet.Dispose();
			parameterSet = null;
		}
	}
}
