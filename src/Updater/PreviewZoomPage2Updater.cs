

namespace Hwp.Updater
{
	/// <summary> PreviewZoomPage2Updater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoomPage2Updater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
