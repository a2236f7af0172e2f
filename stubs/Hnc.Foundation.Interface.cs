// Stand-in for the vendor's Hnc.Foundation.Interface namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Foundation.Interface
{
	public partial interface IHncFrameWebView
	{
	}
}
