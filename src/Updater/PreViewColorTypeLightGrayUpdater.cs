

namespace Hwp.Updater
{
	/// <summary> PreViewColorTypeLightGrayUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreViewColorTypeLightGrayUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
