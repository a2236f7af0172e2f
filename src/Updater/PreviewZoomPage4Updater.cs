

namespace Hwp.Updater
{
	/// <summary> PreviewZoomPage4Updater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoomPage4Updater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
