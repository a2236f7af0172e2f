

namespace Hwp.Updater
{
	// ------------------------------------------------------------------------
	internal class PreviewHandToolUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
