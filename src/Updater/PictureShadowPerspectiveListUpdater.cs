using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureShadowPerspectiveListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureShadowPerspectiveListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
