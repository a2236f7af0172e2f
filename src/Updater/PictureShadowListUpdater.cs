using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureShadowListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureShadowListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
