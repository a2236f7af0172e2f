using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 블로그에서 가져오기 Updater
    /// </summary>
    internal class UploadPostBlogDlgUpdater : DisableOnlineSeviceUpdater
    {
    }
}
