namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ChartErrorBarButtonUpdater : ChartTrendlineButtonUpdater
	{
	}
}
