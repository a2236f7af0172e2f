using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 참조 버튼 업데이터
    /// </summary>
    internal class CitationButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// This shares action 36820 with the other citation and bibliography updaters, so they
        /// enable together.
        /// </summary>
        protected override void OnInitActionId() { ActionId = 36820; }
    }
}
