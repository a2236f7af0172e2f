// Stand-in for the vendor's Hnc.Controls.AttrType namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.AttrType
{
	public enum Visibility
	{
		Hidden = 0,
		Visible = 1,
		Collapsed = 2,
		Gone = 3,
		Show = 4,
		Hide = 5,
		HIDDEN = 6,
		VISIBLE = 7,
		Floating = 8,
		ATTR_HIDDEN = 9,
		ATTR_INHERIT = 10,
		NONE = 11,
		Collapse = 12,
		ATTR_COLLAPSED = 13,
	}
}
