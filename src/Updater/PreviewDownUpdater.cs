

namespace Hwp.Updater
{
	/// <summary> PreviewDownUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewDownUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
