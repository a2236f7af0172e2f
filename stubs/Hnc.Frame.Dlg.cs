// Stand-in for the vendor's Hnc.Frame.Dlg namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Frame.Dlg
{
	public partial class UserConfigDlg : System.IDisposable
	{
		public UserConfigDlg()
		{
		}

		public UserConfigDlg(object engine, object arg2)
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
