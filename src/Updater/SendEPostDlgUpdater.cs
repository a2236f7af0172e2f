using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// E-문서 보내기 Updater
    /// </summary>
    internal class SendEPostDlgUpdater : EPostButtonUpdater
    {
    }
}
