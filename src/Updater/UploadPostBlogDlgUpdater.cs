using Hwp.Dlg;
using Hnc.Controls.Resources;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hwp.Util;

namespace Hwp.Updater
{
    /// <summary>
    /// 블로그에서 가져오기 Updater
    /// </summary>
    internal class UploadPostBlogDlgUpdater : DisableOnlineSeviceUpdater
    {
    }
}
