/*
 * Owner-drawn margin list with images 310 wide when IsKoKR is true and 325 otherwise, 90 high, all
 * in group 0.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;


namespace Hwp.Updater.Page 
{
	class PageMarginListUpdater : HwpListOwnerDrawUpdater
	{
		public PageMarginListUpdater()
		{
			this.ImageWidth = HwpApp.Framework.IsKoKR() ? 310 : 325;
			this.ImageHeight = 90;
		}


		protected override int OnGetGroupIndex(string id)
		{
			return 0;
		}
	}
}
