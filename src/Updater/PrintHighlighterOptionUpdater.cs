

namespace Hwp.Updater
{
	/// <summary> PrintHighlighterOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintHighlighterOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
