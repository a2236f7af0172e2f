

namespace Hwp.Updater
{

	/// <summary> PrevPageUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PrevPageUpdater : HwpPreviewUpdater
		// ------------------------------------------------------------------------
	{
	}
}
