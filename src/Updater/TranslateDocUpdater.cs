using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 전체문서번역 Updater
    /// </summary>
    internal class TranslateDocUpdater : DisableOnlineSeviceUpdater
    {

    }
}
