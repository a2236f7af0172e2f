

namespace Hwp.Updater
{
	/// <summary> PrintDrawObjectOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintDrawObjectOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
