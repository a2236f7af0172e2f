// Stand-in for the vendor's Hnc.Controls.Panels namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Panels
{
	public partial class Grid : global::Hnc.Controls.Widgets.Widget
	{
		public virtual System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children { get; set; }

		public virtual void Add(global::Hnc.Controls.Widgets.Widget distanceView, int arg2, int arg3, int arg4, int arg5, int arg6)
		{
		}

		public virtual void Add(global::Hnc.Controls.Widgets.ScrollBar vertScrollbar, int arg2, int arg3, int arg4, int arg5, int arg6)
		{
		}

		public virtual void Detach(global::Hnc.Controls.Widgets.ScrollBar vertScrollbar)
		{
		}

		public virtual void Remove(global::Hnc.Controls.Widgets.Widget distanceView)
		{
		}
	}

	public partial class Linear : global::Hnc.Controls.Widgets.Widget
	{
		public virtual System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children { get; set; }

		public virtual bool IsEnabled { get; set; }

		public virtual global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }

		public virtual object Find(string arg1, bool arg2)
		{
			return default;
		}

		public virtual object Find(string arg1)
		{
			return default;
		}

		public virtual T FindAncestor<T>()
		{
			return default;
		}
	}

	public partial class Panel : global::Hnc.Controls.Widgets.Widget
	{
	}
}
