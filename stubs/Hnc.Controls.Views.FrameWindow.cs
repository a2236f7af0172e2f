// Stand-in for the vendor's Hnc.Controls.Views.FrameWindow namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Views.FrameWindow
{
	public enum UpdatePriority
	{
		Immediately = 0,
		Normal = 1,
		High = 2,
		SYNC_NOW = 3,
		HIGH = 4,
		Max = 5,
		Low = 6,
	}
}
