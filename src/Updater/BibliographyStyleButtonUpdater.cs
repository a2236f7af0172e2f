using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 인용/참조 스타일 버튼 업데이터
    /// </summary>
    internal class BibliographyStyleButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// 액션 아이디를 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 36820; }
    }
}
