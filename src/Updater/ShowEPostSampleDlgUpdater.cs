using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// e-문서 예제보기 Updater
    /// </summary>
    internal class ShowEPostSampleDlgUpdater : EPostButtonUpdater
    {
    }
}
