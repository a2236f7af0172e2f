using Hwp.Command;


namespace Hwp.Updater
{
	// ------------------------------------------------------------------------
	internal class PreviewHandToolUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
