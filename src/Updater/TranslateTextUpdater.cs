using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 글자만번역 Updater
    /// </summary>
    internal class TranslateTextUpdater : DisableOnlineSeviceUpdater
    {

    }
}
