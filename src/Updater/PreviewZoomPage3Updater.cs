

namespace Hwp.Updater
{
	/// <summary> PreviewZoomPage3Updater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoomPage3Updater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
