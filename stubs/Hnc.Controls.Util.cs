// Stand-in for the vendor's Hnc.Controls.Util class: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls
{
	public static partial class Util
	{
		public static T FindAncestor<T>(global::Hnc.Controls.Widgets.Widget widget)
		{
			return default;
		}
	}
}
