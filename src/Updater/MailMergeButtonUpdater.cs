using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 편지 3 매크로 버튼 업데이터
    /// </summary>
    internal class MailMergeButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// 액션 아이디를 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 36824; }

        /// <summary>
        /// 해당 UI가 활성화 되어야 하는지 판단
        /// </summary>
        protected override bool OnIsEnabled()
        {
            if (!base.OnIsEnabled())
            {
                return false;
            }
            // Mail merge is disabled inside an OLE in-place session.
            return (!(HwpApp.FrameManager.CurrentFrame.IsOleInPlace));
        }
    }
}
