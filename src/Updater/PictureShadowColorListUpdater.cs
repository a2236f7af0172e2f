using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureShadowColorListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureShadowColorListUpdater : HwpFrameUpdater
		// ------------------------------------------------------------------------
	{
	}
}
