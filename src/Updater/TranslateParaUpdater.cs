using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 선택영역번역 Updater
    /// </summary>
    internal class TranslateParaUpdater : DisableOnlineSeviceUpdater
    {

    }
}
