using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// E-문서 보내기(단 기본 서식으로 저장) Updater
    /// </summary>
    internal class SendEPostCustomUpdater : EPostButtonUpdater
    {
    }
}
