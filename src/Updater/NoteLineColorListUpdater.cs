using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater 
{
	/// <summary>
	/// 각주/미주 그림 줄 색 목록
	/// </summary>
	class NoteLineColorListUpdater : HwpFrameUpdater
    {
   }

	class NoteLineColorUpdater : HwpFrameUpdater
	{
		/// <summary>
		/// Fixed action id, set once at init.
		/// </summary>
		protected override void OnInitActionId()
		{
			this.ActionId = 53785;
		}
    }
}
