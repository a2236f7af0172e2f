// Stand-in for the vendor's Hnc.Office.Controls namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Office.Controls
{
	public partial class LoaderRegister
	{
		public static void Register(global::Hnc.Frame.FrameEngine frameEngine)
		{
		}
	}
}
