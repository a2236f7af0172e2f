using HwpAppModule;



namespace Hwp.Updater
{


	/// <summary> PresentFreeDrawLineColorListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PresentFreeDrawLineColorListUpdater : HwpFrameUpdater
		// ------------------------------------------------------------------------
	{
	}
}
