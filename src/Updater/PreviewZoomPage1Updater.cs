

namespace Hwp.Updater
{
	/// <summary> PreviewZoomPage1Updater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoomPage1Updater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
