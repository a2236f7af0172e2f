

namespace Hwp.Updater
{
	/// <summary> PreviewZoom125Updater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewZoom125Updater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
