

namespace Hwp.Updater
{
	/// <summary> PreViewColorTypeGrayscaleUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreViewColorTypeGrayscaleUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
