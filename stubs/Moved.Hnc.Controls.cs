// Stand-in for the vendor's Hnc.Controls namespace: coordinate helper moved here from HwpEngineWrapper (its callers import Hnc.Controls, not always HwpEngineWrapper); plain members that answer plainly.
namespace Hnc.Controls
{
	public static class CoordinateUtil
	{
		public static double DipToPixel(int value, bool isHorizontal = true)
		{
			return default;
		}

		public static global::System.Windows.Rect GetWorkingRect(global::System.Windows.Rect rect)
		{
			return default;
		}
	}
}
