using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
	/// <summary>
	/// 표 채우기 업데이터입니다.
	/// </summary>
	internal class TableFillColorListUpdater : HwpFrameUpdater
	{
	}
}
