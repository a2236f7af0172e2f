// Stand-in for the vendor's Hnc.Controls.Util class: widget tree helpers.
namespace Hnc.Controls
{
	public static partial class Util
	{
		/// <summary>
		/// The nearest widget of type T among the parents of the widget, or null.
		/// </summary>
		public static T FindAncestor<T>(global::Hnc.Controls.Widgets.Widget widget) where T : global::Hnc.Controls.Widgets.Widget
		{
			for (global::Hnc.Controls.Widgets.Widget parent = widget == null ? null : widget.Parent; parent != null; parent = parent.Parent)
			{
				if (parent is T)
					return (T)parent;
			}
			return null;
		}
	}
}
