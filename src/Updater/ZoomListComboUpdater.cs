using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater 
{
	/// <summary>
	/// 확대/축소 % 콤보 박스용 업데이터
	/// </summary>
	class ZoomListComboUpdater : HwpFrameUpdater
    {
    }
}
