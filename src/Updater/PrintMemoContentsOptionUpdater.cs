

namespace Hwp.Updater
{
	/// <summary> PrintMemoContentsOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintMemoContentsOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
