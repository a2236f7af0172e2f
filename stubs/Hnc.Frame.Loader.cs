// Stand-in for the vendor's Hnc.Frame.Loader namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Frame.Loader
{
	public partial class UxXmlLoader
	{
		public enum NodeType
		{
			View = 0,
		}
	}
}
