

namespace Hwp.Updater
{
	/// <summary> PreviewPageDirectionVertUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PreviewPageDirectionVertUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
