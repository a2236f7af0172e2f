using Hwp.Command;


namespace Hwp.Updater
{
	// ------------------------------------------------------------------------
	internal class EditCurrentPageUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
