

namespace Hwp.Updater
{
	/// <summary> PreviewPageDirectionHorizUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewPageDirectionHorizUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
