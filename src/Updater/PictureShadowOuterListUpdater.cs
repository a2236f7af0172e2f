using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureShadowOuterListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureShadowOuterListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
