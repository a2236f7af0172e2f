using HwpAppModule;

namespace Hwp.Updater
{

	/// <summary> PictureMarginListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureMarginListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
