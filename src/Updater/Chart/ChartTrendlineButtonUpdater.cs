/*
 * Collapses the widget when the UI helper reports IsVtChart and shows it otherwise; a null widget,
 * frame or UI helper leave visibility unchanged. The error bar, line and up/down bar updaters
 * inherit this unchanged.
 */
using HwpAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Visibility = Hnc.Controls.AttrType.Visibility;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ChartTrendlineButtonUpdater : HwpUpdater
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

			widget.Visibility = uiHelper.IsVtChart() ? Visibility.Collapsed : Visibility.Visible;
		}
	}
}
