using Hnc.Controls;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 전체참조표시 버튼 업데이터
    /// </summary>
    internal class BibliographyAllButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// 액션 아이디를 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 36820; }
    }
}
