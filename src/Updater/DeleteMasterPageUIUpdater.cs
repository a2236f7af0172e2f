using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater 
{
	/// <summary>
	/// 바탕쪽 삭제 UI Updater 클래스
	/// </summary>
	class DeleteMasterPageUIUpdater : HwpFrameUpdater
    {
    }
}
