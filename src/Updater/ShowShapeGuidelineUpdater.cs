using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 보기 > 개체 > 안내선 Updater
    /// </summary>
    internal class ShowShapeGuidelineUpdater : HwpUpdater
    {
        /// <summary>
        /// 액션 아이디를 초기화 합니다.
        /// </summary>
        protected override void OnInitActionId()
        {
            // Enabling and check state come from the base updater through this action id.
            ActionId = 34623;
        }
    }
}
