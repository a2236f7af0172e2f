

namespace Hwp.Updater
{
	/// <summary> NextPageUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class NextPageUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
