using Hwp.Dlg;
using Hnc.Controls.Resources;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hwp.Util;

namespace Hwp.Updater
{
    /// <summary>
    /// 블로그 설정, 계정 설정 Updater
    /// </summary>
    internal class BlogAccountDlgUpdater : DisableOnlineSeviceUpdater
    {
    }
}
