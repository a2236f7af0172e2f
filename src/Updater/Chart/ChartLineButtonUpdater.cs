namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ChartLineButtonUpdater : ChartTrendlineButtonUpdater
	{
	}
}
