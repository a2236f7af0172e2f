

namespace Hwp.Updater
{
	/// <summary> PrintRevisionOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintRevisionOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
