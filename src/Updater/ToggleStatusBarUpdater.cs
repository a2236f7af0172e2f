/*
 * Ticks a checkable widget when the current frame's status bar visibility is Visible.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 보기 > 상태 표시줄 Updater
    /// </summary>
    internal class ToggleStatusBarUpdater : HwpUpdater
    {
        /// <summary>
        /// 실 업데이트
        /// </summary>
        /// <param name="widget">UI위젯</param>
        /// <param name="flag">플래그</param>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Visibility isVisible = HwpFrameManager.Instance.Current.StatusBarVisibility;
            if (widget is ICheckable)
            {
                ICheckable itemCheckable = widget as ICheckable;
                // Any other visibility value, such as hidden or gone, leaves the item unchecked.
                itemCheckable.IsChecked = isVisible == Visibility.Visible ? true : false;
            }
        }
    }
}
