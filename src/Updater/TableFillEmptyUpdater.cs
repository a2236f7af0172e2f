using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
	/// <summary>
	/// 표 채우기 '채우기 없음' 항목 Updater입니다.
	/// </summary>
	internal class TableFillEmptyUpdater : HwpUpdater
	{
	}
}
