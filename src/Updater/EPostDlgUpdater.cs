using Hwp.Dlg;
using Hnc.Controls.Resources;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hwp.Util;

namespace Hwp.Updater
{
    /// <summary>
    /// e-문서 출력물 Updater
    /// </summary>
    internal class EPostDlgUpdater : EPostButtonUpdater
    {
    }
}
