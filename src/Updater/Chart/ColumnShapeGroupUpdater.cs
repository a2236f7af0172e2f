/*
 * Shows the widget only when item 40979 of the current chart-series parameter set equals 12, and
 * collapses it when the set is unavailable, the item is missing or holds any other value. A null
 * widget, frame or UI helper leave it untouched; the widget need not be checkable.
 */
using HwpAppModule;
using HncParameterSetModule;
using Visibility = Hnc.Controls.AttrType.Visibility;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ColumnShapeGroupUpdater : HwpUpdater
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

			HncParameterSet parameterSet = uiHelper.GetParameterSet(ParameterType.ChartSeries, -1, -1);
			if (parameterSet == null)
			{
				widget.Visibility = Visibility.Collapsed;
				return;
			}

			if (parameterSet.ItemExist(40979))
			{
				int chartType = parameterSet.GetInt(40979);
				if (chartType == 12)
					widget.Visibility = Visibility.Visible;
				else
					widget.Visibility = Visibility.Collapsed;
			}
			else
			{
				widget.Visibility = Visibility.Collapsed;
			}

			parameterSet.Dispose();
		}
	}
}
