

namespace Hwp.Updater
{
	/// <summary> EditPicHanPhotoUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class EditPicHanPhotoUpdater : HwpUpdater
		// ------------------------------------------------------------------------
	{
	}
}
