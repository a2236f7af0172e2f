using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 번역언어 지정하기 Updater
    /// </summary>
    internal class SelectTranslationLanguageUpdater : DisableOnlineSeviceUpdater
    {
    }
}
