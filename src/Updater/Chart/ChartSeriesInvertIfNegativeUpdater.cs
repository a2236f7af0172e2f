/*
 * Sets a checkable widget from the current chart-series parameter set, taking visibility from item
 * 40979 and the check state from item 40965. With no parameter set the widget is collapsed; a null
 * widget, frame or UI helper, or a non-checkable widget, leave it untouched.
 */
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls;
using Visibility = Hnc.Controls.AttrType.Visibility;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ChartSeriesInvertIfNegativeUpdater : HwpUpdater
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

			// Only values 1 and 12 show the widget; when the item is absent, visibility stays as
			// it was.
			if (parameterSet.ItemExist(40979))
			{
				int chartType = parameterSet.GetInt(40979);
				if (chartType == 1 || chartType == 12)
					widget.Visibility = Visibility.Visible;
				else
					widget.Visibility = Visibility.Collapsed;
			}

			// The check state is written even after collapsing, and is false unless item 40965
			// exists and is nonzero.
			bool invertIfNegative = false;
			if (parameterSet.ItemExist(40965))
				invertIfNegative = parameterSet.GetUInt(40965) != 0;

			checkable.IsChecked = invertIfNegative;
			parameterSet.Dispose();
		}
	}
}
