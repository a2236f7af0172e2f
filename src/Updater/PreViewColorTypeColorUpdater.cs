

namespace Hwp.Updater
{
	/// <summary> PreViewColorTypeColorUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreViewColorTypeColorUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
