

namespace Hwp.Updater
{
	/// <summary> PrintCropMarkOptionUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrintCropMarkOptionUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
