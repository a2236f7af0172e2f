using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// e-문서 출력물 Updater
    /// </summary>
    internal class EPostDlgUpdater : EPostButtonUpdater
    {
    }
}
