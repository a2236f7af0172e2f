/*
 * Selects the single entry at index 0 only when the frame proxy reports this updater's action as
 * checked, returning -1 otherwise. Each method queries the proxy on its own.
 */
using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureReflectionNoneUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureReflectionNoneUpdater : HwpSelectEditableUpdater
		// ------------------------------------------------------------------------
	{
		protected override int OnGetSelectedIndex(string id)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;

			bool reflected = true;
			bool isChecked = false;

			frame.FrameProxy.UpdateAction(ActionId, ref reflected, ref isChecked);
			if(!isChecked)
				return -1;
			return 0;
		}
		/// <summary>
		/// Disabled for a null frame; otherwise enabled unless UpdateAction turns reflected, which
		/// starts true, to false.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			bool reflected = true;
			bool isChecked = false;

			frame.FrameProxy.UpdateAction(ActionId, ref reflected, ref isChecked);
			return reflected;
		}

	}
}
