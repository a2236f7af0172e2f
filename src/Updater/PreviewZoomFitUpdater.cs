

namespace Hwp.Updater
{
	/// <summary> PreviewZoomFitUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoomFitUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
