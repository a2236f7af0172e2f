namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ChartUpDownBarButtonUpdater : ChartTrendlineButtonUpdater
	{
	}
}
