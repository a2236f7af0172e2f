/*
 * Binds the text-direction button to action 36823 through OnInitActionId.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Page 
{
	/// <summary>
	/// 글자 방향
	/// </summary>
	class HwpTextDirectionButtonUpdater : HwpUpdater
	{
		protected override void OnInitActionId()
		{
			this.ActionId = 36823;
		}
	}
}
