/*
 * Sets a checkable widget's visibility from item 40979 of the current chart-series parameter set
 * and its check state from item 40966. With no parameter set the widget is collapsed; a null
 * widget, frame or UI helper, or a non-checkable widget, leave it untouched.
 */
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls;
using Visibility = Hnc.Controls.AttrType.Visibility;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ChartSeriesVaryColorsByPointsUpdater : HwpUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;

			HwpUIHelper uiHelper = frame.GetUIHelper();
			if (uiHelper == null)
				return;

			Hnc.Controls.Widgets.ICheckable checkable = widget as Hnc.Controls.Widgets.ICheckable;
			if (checkable == null)
				return;

			HncParameterSet parameterSet = uiHelper.GetParameterSet(ParameterType.ChartSeries, -1, -1);
			if (parameterSet == null)
			{
				widget.Visibility = Visibility.Collapsed;
				return;
			}

			if (parameterSet.ItemExist(40979))
			{
				int chartType = parameterSet.GetInt(40979);
				// Values 3, 4, 6 and 14 show the widget outright; 1 and 12 show it only when the
				// chart has exactly one series, so value 1 with two series collapses it. An absent
				// item leaves visibility unchanged.
				if (chartType == 3 || chartType == 4 || chartType == 6 || chartType == 14)
					widget.Visibility = Visibility.Visible;
				else if (uiHelper.GetChartSeriesCount() == 1 && (chartType == 1 || chartType == 12))
					widget.Visibility = Visibility.Visible;
				else
					widget.Visibility = Visibility.Collapsed;
			}

			// Unchecked unless item 40966 exists and is nonzero.
			bool varyColors = false;
			if (parameterSet.ItemExist(40966))
				varyColors = parameterSet.GetUInt(40966) != 0;

			checkable.IsChecked = varyColors;
			parameterSet.Dispose();
		}
	}
}
