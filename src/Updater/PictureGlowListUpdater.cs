/*
 * Sets ImageWidth and ImageHeight to 45 in the constructor, so the owner-drawn list uses a square
 * 45-by-45 image size.
 */
using HwpAppModule;

namespace Hwp.Updater
{
	/// <summary> PictureGlowListUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class PictureGlowListUpdater : HwpListOwnerDrawUpdater
		// ------------------------------------------------------------------------
	{
		public PictureGlowListUpdater()
		{
			this.ImageWidth = 45;
			this.ImageHeight = 45;
		}
	}
}
