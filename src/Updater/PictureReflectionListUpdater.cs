using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureReflectionListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureReflectionListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
