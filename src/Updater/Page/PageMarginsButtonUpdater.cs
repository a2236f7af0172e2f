/*
 * Binds the margins button to action 53904 through OnInitActionId.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;


namespace Hwp.Updater.Page 
{
	class PageMarginsButtonUpdater : HwpUpdater
	{
		protected override void OnInitActionId()
		{
			this.ActionId = 53904;
		}
	}
}
