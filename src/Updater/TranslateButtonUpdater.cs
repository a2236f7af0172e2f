using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 번역 버튼 Updater
    /// </summary>
    internal class TranslateButtonUpdater : DisableOnlineSeviceUpdater
    {
    }
}
