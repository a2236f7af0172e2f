using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureBorderStyleListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureBorderStyleListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
