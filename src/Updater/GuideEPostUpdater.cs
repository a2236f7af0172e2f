using Hnc.Controls;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// e-문서 사용가이드 버튼 업데이터
    /// </summary>
    internal class GuideEPostUpdater : EPostButtonUpdater
    {
    }
}
