

namespace Hwp.Updater
{
	/// <summary> PreviewUpUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewUpUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
