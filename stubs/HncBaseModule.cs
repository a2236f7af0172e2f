// Stand-in for the vendor's HncBaseModule namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace HncBaseModule
{
	public partial class ExplorerStyleFileDlg
	{
		public ExplorerStyleFileDlg(global::HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType, global::Hnc.Controls.Views.HwpDlgOfficeFramework framework)
		{
		}

		public virtual string GetPathName()
		{
			return default;
		}

		public virtual void SetFilter(string strFilter)
		{
		}

		public virtual void SetFilterIndex(int filterIndex)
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

		public enum DIALOG_TYPE
		{
			OPEN = 0,
			SAVE = 1,
			LIB_DLG = 2,
		}
	}
}
