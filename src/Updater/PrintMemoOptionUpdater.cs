

namespace Hwp.Updater
{
	/// <summary> PrintMemoOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintMemoOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
