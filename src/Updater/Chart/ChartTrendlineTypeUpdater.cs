/*
 * Five checkable updaters add nothing to HwpCheckableUpdater, while ChartTrendlineOptionUpdater
 * enables its view from the state HwpActionManager reports for action 47672.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Chart 
{
	class ChartTrendlineNoneUpdater : HwpCheckableUpdater
    {
    }

	class ChartTrendlineLinearUpdater : HwpCheckableUpdater
    {
    }

	class ChartTrendlineExpUpdater : HwpCheckableUpdater
	{
	}

	class ChartTrendlineLinearForecastUpdater : HwpCheckableUpdater
    {
    }

	class ChartTrendlineMovingAvgUpdater : HwpCheckableUpdater
    {
    }

	class ChartTrendlineOptionUpdater : HwpUpdater
	{
		protected override void OnUpdate (Hnc.Controls.Widgets.Widget widget, int flag)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			// With no current frame the view keeps its previous enabled state.
			if (hwpFrame == null)
				return;

			(widget as View).IsEnabled = HwpEngineWrapper.HwpActionManager.GetInstance().IsEnabledAction(47672);
		}
	}
}
