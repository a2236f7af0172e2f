// Stand-in for the vendor's Hnc.Office namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Office
{
	public partial class Commands
	{
		public enum BrushParamID
		{
			FILL_DATA = 0,
			PEN_USE = 1,
		}

		public enum BrushType
		{
			Line = 0,
			None = 1,
		}

		public enum ColorParamID
		{
			COLOR_VALUE = 0,
		}

		public enum FillDataParamID
		{
			FILL_VALUE = 0,
		}

		public enum FillSolidParamID
		{
			SOLID_GRADIENT_STYLE = 0,
			SOLID_COLOR = 1,
			SOLID_TYPE = 2,
		}

		public enum FillType
		{
			GradientBrush = 0,
			SolidBrush = 1,
		}

		public enum FillValueParamID
		{
			FILL_SOLID = 0,
			FILL_DASH = 1,
			FILL_PENWIDTH = 2,
			FILL_PENSTARTCAP = 3,
			FILL_JOINSETTING = 4,
			FILL_PENATTR = 5,
		}

		public enum LineJoinStyle
		{
			Bevel = 0,
			Mitered = 1,
			Round = 2,
		}
	}

	public partial class Frame
	{
		[System.Flags]
		public enum UpdateFlags
		{
			Modified = 1 << 0,
			View = 1 << 1,
			Navigated = 1 << 2,
		}
	}
}
