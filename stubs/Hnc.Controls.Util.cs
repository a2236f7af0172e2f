// Stand-in for the vendor's Hnc.Controls.Util namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Util
{
	public partial class FindAncestor<T>
	{
	}
}
