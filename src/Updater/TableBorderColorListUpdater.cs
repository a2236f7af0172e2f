using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
	/// <summary>
	/// 표 테두리 색 리스트 업데이터입니다.
	/// </summary>
	internal class TableBorderColorListUpdater : HwpFrameUpdater
	{
	}
}
