

namespace Hwp.Updater
{
	/// <summary> MultiplePagesUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class MultiplePagesUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
