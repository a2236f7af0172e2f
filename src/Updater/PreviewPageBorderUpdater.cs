

namespace Hwp.Updater
{

	/// <summary> PreviewPageBorderUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewPageBorderUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
