using Hwp.Engine;
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Resources;

namespace Hwp.Updater
{
    /// <summary>
    /// 표 테두리 선 종류 업데이터입니다.
    /// </summary>
    internal class TableDashStyleListUpdater : HwpFrameUpdater
    {
    }
}
