using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureShadowInnerListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureShadowInnerListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
