// Stand-in for the vendor's HwpDialogModule namespace: dialog ids the program passes to the engine's dialogs.
namespace HwpDialogModule
{
	public enum HwpDlgId
	{
		DLG_SERIES_SELECT = 0,
	}
}
