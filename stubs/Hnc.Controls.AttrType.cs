// Stand-in for the vendor's Hnc.Controls.AttrType namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.AttrType
{
	public enum Visibility
	{
		// Callers of different versions name the same state differently; the names of one state
		// share its value.
		Visible = 0,
		Hidden = 1,
		Collapsed = 2,
		VISIBLE = Visible,
		Show = Visible,
		HIDDEN = Hidden,
		Hide = Hidden,
		ATTR_HIDDEN = Hidden,
		Collapse = Collapsed,
		ATTR_COLLAPSED = Collapsed,
		Gone = Collapsed,
		Floating = 3,
		ATTR_INHERIT = 4,
		NONE = 5,
	}
}
