

namespace Hwp.Updater
{
	/// <summary> PreviewZoomDecUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoomDecUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
