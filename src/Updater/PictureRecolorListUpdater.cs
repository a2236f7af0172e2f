using HwpAppModule;

namespace Hwp.Updater
{

	/// <summary> PictureRecolorListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureRecolorListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
