/*
 * Trendline type radios take their selected index straight from the type code in item 40961 of the
 * TrendlineAddInfo set, and Update also sets the enabled state of two groups of sibling radios.
 */
using System.Collections.Generic;
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Chart  
{
	/// <summary>
	/// 추세선 종류 라디오 버튼.
	/// </summary>
	class TrendlineTypeUpdater : HwpSelectEditableUpdater
	{
		public override void Update(Widget widget, int flag)
		{
			// The base update runs first, so the sibling enable states below are applied after
			// whatever it sets.
			base.Update(widget, flag);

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
	
			Radio button = widget as Radio;
            if (button != null)
            {
				IList<Radio> rBtns = button.GetSiblings();
				foreach(Radio rBtn in rBtns)
				{
					if (rBtn.Id == "IDC_TrendlineType_MovingAvg")
					{
						// Moving average needs more than two categories: 3 categories enable it, 2
						// disable it.
						rBtn.IsEnabled = (uiHelper.GetChartCategoryCount() > 2);
					}
					else if (rBtn.Id == "IDC_TrendlineType_Exp" ||
							 rBtn.Id == "IDC_TrendlineType_Power")
					{
						// The exponential and power radios are disabled whenever
						// GetTrendlineErrData reports true.
						rBtn.IsEnabled = !uiHelper.GetTrendlineErrData();
					}
				}
			}
		}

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

			// 차트 추가 파라미터셋을 구하자.
			HncParameterSetModule.HncParameterSet parameterSet = 
			uiHelper.GetParameterSet(HwpAppModule.ParameterType.TrendlineAddInfo, -1, -1);
			
			if (parameterSet == null)
			{
				return -1;
			}

			// The method returns -1 when the type item is missing, after disposing the set.
			if (!parameterSet.ItemExist(40961))
			{
				parameterSet.Dispose();
				parameterSet = null;
				
				return -1;
			}

			int typeVal = (int)parameterSet.GetUInt(40961);

			parameterSet.Dispose();
			parameterSet = null;

			return typeVal;
		}
	}
}
