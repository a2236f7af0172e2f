using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hwp.Dlg;

namespace Hwp.Updater
{
    /// <summary>
    /// 표 테두리 선 폭 업데이터입니다.
    /// </summary>
    internal class TablePenWidthStyleListUpdater : HwpFrameUpdater
    {
    }
}
