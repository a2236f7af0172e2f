

namespace Hwp.Updater
{
	/// <summary> PrintImageObjOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintImageObjOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
