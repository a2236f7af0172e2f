

namespace Hwp.Updater
{
	/// <summary> MirrorPageUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class MirrorPageUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
