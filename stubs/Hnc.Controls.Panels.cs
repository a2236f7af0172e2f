// Stand-in for the vendor's Hnc.Controls.Panels namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Panels
{
	public partial class Grid : global::Hnc.Controls.Panels.Panel
	{
		public virtual void Add(global::Hnc.Controls.Widgets.Widget widget, int row, int column, int rowSpan, int columnSpan, int flags)
		{
		}

		public virtual void Detach(global::Hnc.Controls.Widgets.Widget widget)
		{
		}

		public virtual void Remove(global::Hnc.Controls.Widgets.Widget widget)
		{
		}
	}

	public partial class Linear : global::Hnc.Controls.Panels.Panel
	{
		public virtual T FindAncestor<T>() where T : global::Hnc.Controls.Widgets.Widget
		{
			return global::Hnc.Controls.Util.FindAncestor<T>(this);
		}
	}

	public partial class Panel : global::Hnc.Controls.Views.View
	{
		public virtual global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children
		{
			get { return this.UxChildren; }
		}
	}
}
