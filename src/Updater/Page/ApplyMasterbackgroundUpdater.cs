using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Page
{
	/// <summary>
	/// 바탕쪽 그림에 채우기 색 콤보
	/// </summary>
	class BackgroundFillColorListUpdater : HwpFrameUpdater
    {

	}

	/// <summary>
	/// 채우기 - 채우기 없음
	/// </summary>
	class BackgroundFillEmptyUpdater : HwpUpdater
	{


	}
}
