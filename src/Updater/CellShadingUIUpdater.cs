using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
	/// <summary>
	/// 셀 음영 UI 업데이터입니다.
	/// </summary>
	internal class CellShadingUIUpdater : HwpFrameUpdater
	{
		/// <summary>
		/// 액션 아이디를 초기화 합니다.
		/// </summary>
		protected override void OnInitActionId() { ActionId = 54098; }
	}
}
