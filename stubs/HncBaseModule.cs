// Stand-in for the vendor's HncBaseModule namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace HncBaseModule
{
	public partial class ExplorerStyleFileDlg
	{
		public ExplorerStyleFileDlg()
		{
		}

		public ExplorerStyleFileDlg(object lIB_DLG, global::Hnc.Controls.Views.HwpDlgOfficeFramework framework)
		{
		}

		public virtual string GetPathName()
		{
			return default;
		}

		public virtual void SetFilter(string strFilter)
		{
		}

		public virtual void SetFilterIndex(int arg1)
		{
		}

		public virtual void SetTitle(string strTempTitle)
		{
		}

		public virtual bool ShowDialog(System.IntPtr hTempWnd)
		{
			return default;
		}

		public enum CTRL_STATE
		{
			ENABLED = 0,
			HIDE = 1,
			ENABLED_CHECK = 2,
		}

		public partial class DIALOG_TYPE
		{
			public static object LIB_DLG { get; set; }

			public static object OPEN { get; set; }
		}
	}
}
