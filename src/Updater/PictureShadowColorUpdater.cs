using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureShadowColorUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureShadowColorUpdater : HwpFrameUpdater
		// ------------------------------------------------------------------------
	{
	}
}
