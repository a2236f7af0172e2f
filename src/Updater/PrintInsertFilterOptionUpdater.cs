

namespace Hwp.Updater
{
	/// <summary> PrintInsertFilterOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintInsertFilterOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
