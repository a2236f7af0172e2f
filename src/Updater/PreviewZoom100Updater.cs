

namespace Hwp.Updater
{
	/// <summary> PreviewZoom100Updater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoom100Updater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
