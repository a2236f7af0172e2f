

namespace Hwp.Updater
{
	// ------------------------------------------------------------------------
	internal class EditCurrentPageUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
