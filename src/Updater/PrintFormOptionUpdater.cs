

namespace Hwp.Updater
{
	/// <summary> PrintFormOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintFormOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
