using Hwp;
using Hnc.Controls;
using Hnc.Controls.FormServices;
using Hnc.Controls.Widgets;
using Hnc.Controls.Events;

namespace Hwp.Updater 
{
	/// <summary>
	/// 확대/축소 % 콤보 박스용 업데이터
	/// </summary>
	class ZoomListComboUpdater : HwpFrameUpdater
    {
    }
}
