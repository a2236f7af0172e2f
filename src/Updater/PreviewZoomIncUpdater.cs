

namespace Hwp.Updater
{
	/// <summary> PreviewZoomIncUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoomIncUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
