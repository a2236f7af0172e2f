using Hwp.Dlg;
using Hnc.Controls.Resources;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hwp.Util;

namespace Hwp.Updater
{
    /// <summary>
    /// 블로그 올리기 버튼 Updater
    /// </summary>
    internal class UploadBlogDlgUpdater : DisableOnlineSeviceUpdater
    {
    }
}
