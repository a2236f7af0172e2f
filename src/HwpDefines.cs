namespace Hwp
{
	public enum ChartShapePropertyType
	{
		DataEditContainer = 0,
	}

	public enum OleOpenType
	{
		OLE_OPEN_TEMPLATE = 0,
	}

	public partial class ParameterItemId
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

	public partial class Resources
	{
		public partial class Resource
		{
		}
	}
}
