namespace Hwp.Updater.Chart
{
	/// <summary>
	/// Where an axis crosses the other axis, as the chart's cross flag gives it.
	/// </summary>
	enum ValueType
	{
		CROSSES_VALUE_AUTO = 0,
		CROSSES_VALUE_MINIMUM = 1,
	}
}
