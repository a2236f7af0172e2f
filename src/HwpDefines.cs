namespace Hwp
{
	/// <summary>
	/// Property pages of the chart object property dialog; the data editing container comes first.
	/// </summary>
	public enum ChartShapePropertyType
	{
		DataEditContainer = 0,
	}

	/// <summary>
	/// Open flags that the frame passes with a document path.
	/// </summary>
	public enum OleOpenType
	{
		OLE_OPEN_TEMPLATE = 1,
	}

	/// <summary>
	/// Item ids of the engine parameter sets that the actors fill, grouped by set.
	/// </summary>
	public static class ParameterItemId
	{
		public enum Basic
		{
			tm1 = 0,
			FileName = 1,
		}

		public enum Shape
		{
			ConnecType = 0,
			LineWidth = 1,
		}
	}
}
