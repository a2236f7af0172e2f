

namespace Hwp.Updater
{
	/// <summary> PrintShowPronounceChineseOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintShowPronounceChineseOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
