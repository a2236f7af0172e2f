using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// HIM 키보드 버튼 업데이터
    /// </summary>
    internal class HIMKeyboardButtonUpdater : HwpUpdater, IOptionalVisibility
    {
        /// <summary>
        /// visible 업데이트
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        public bool IsVisible(Widget widget)
        {
            // Only the TFOffice option hides this button; online-service options do not affect it.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// visible 업데이트
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        protected override void OnVisible(Widget widget)
        {
            // The base OnVisible is not called, so this check alone sets visibility.
            if (!IsVisible(widget))
            {
                widget.Visibility = Visibility.Gone;
                return;
            }
            widget.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 액션 아이디를 초기화 합니다.
        /// </summary>
        protected override void OnInitActionId() { ActionId = 35177; }
    }
}
