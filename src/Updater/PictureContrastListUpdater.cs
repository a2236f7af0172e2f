/*
 * Gets the group index for an item id from the gallery manager, keyed by this updater's action id
 * and the item id.
 */
using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureContrastListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureContrastListUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
		protected override int OnGetGroupIndex(string id)
		{
			return HwpGallaryManager.Instance.GetGroupIndex(ActionId, id);
		}
	}
}
