using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureSoftEdgeListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureSoftEdgeListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
	}
}
