using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 블로그 설정, 계정 설정 Updater
    /// </summary>
    internal class BlogAccountDlgUpdater : DisableOnlineSeviceUpdater
    {
    }
}
