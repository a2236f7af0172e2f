/*
 * Shows a check widget only when the current chart-series parameter set holds item 40966, and
 * checks it when that item is nonzero; without the item the widget is collapsed. A null widget,
 * frame or UI helper, a widget that is not checkable, or a missing parameter set end the update
 * with nothing changed.
 */
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls;
using Visibility = Hnc.Controls.AttrType.Visibility;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ChartAreaRoundedCornersUpdater : HwpUpdater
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
				return;

			if (parameterSet.ItemExist(40966))
			{
				// The unsigned value is cast to int only for the zero test, so any nonzero value,
				// e.g. 2, checks the box.
				int roundedCorners = (int)parameterSet.GetUInt(40966);
				widget.Visibility = Visibility.Visible;
				checkable.IsChecked = roundedCorners != 0;
			}
			else
			{
				widget.Visibility = Visibility.Collapsed;
			}

			parameterSet.Dispose();
		}
	}
}
