using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 블로그 올리기 버튼 Updater
    /// </summary>
    internal class UploadBlogDlgUpdater : DisableOnlineSeviceUpdater
    {
    }
}
