// Stand-in for the vendor's Hnc.Frame.Dlg namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Frame.Dlg
{
	public partial class UserConfigDlg : System.IDisposable
	{
		public UserConfigDlg(global::Hnc.Controls.Engine engine, global::Hnc.Frame.FrameEngine frameEngine)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual void ShowDialog()
		{
		}
	}
}
