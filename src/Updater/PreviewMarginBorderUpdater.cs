

namespace Hwp.Updater
{

	/// <summary> PreviewMarginBorderUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewMarginBorderUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
