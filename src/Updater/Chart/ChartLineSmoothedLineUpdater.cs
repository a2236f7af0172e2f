/*
 * Drives a checkable widget from the current chart-series parameter set: it is shown and checked
 * from item 40986 only when that item exists, the pen test passes and item 40979 is not 7. Every
 * other outcome collapses it, except a null widget, frame or UI helper, or a non-checkable widget,
 * which leave it untouched.
 */
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls;
using Visibility = Hnc.Controls.AttrType.Visibility;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ChartLineSmoothedLineUpdater : HwpUpdater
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

			// A pen/brush type of 0 collapses the widget unless the chart pen is automatic; a
			// nonzero type or an automatic pen lets the check go on.
			if (uiHelper.GetPenBrushType() == 0 && !uiHelper.IsChartPenAuto())
			{
				widget.Visibility = Visibility.Collapsed;
				return;
			}

			if (parameterSet.ItemExist(40986))
			{
				// Item 40979 is read without its own existence check, once 40986 is known to
				// exist.
				int chartType = parameterSet.GetInt(40979);
				if (chartType == 7)
				{
					widget.Visibility = Visibility.Collapsed;
					return;
				}

				int smoothed = (int)parameterSet.GetUInt(40986);
				widget.Visibility = Visibility.Visible;
				checkable.IsChecked = smoothed != 0;
			}
			else
			{
				widget.Visibility = Visibility.Collapsed;
			}

			parameterSet.Dispose();
		}
	}
}
