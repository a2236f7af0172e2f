using Hwp.Dlg;

namespace Hwp.Updater
{
    /// <summary>
    /// 매크로 사용하기 버튼 업데이터
    /// </summary>
    internal class MacroButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// 액션 아이디를 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 35137; }

        /// <summary>
        /// 해당 UI가 활성화 되어야 하는지 판단
        /// </summary>
        protected override bool OnIsEnabled()
        {
            if (!base.OnIsEnabled())
            {
                return false;
            }
            // Macros are disabled in viewer frame mode, on top of the base enabling rules.
            return (HwpFrameManager.Instance.Current.FrameMode != Dlg.HwpDef.FrameModeFlag.Viewer);
        }
    }
}
