/*
 * Ticks a checkable widget to match whether the current frame shows its vertical scroll bar.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 보기 > 세로 이동줄 Updater
    /// </summary>
    internal class VertScrollBarUpdater : HwpUpdater
    {
        /// <summary>
        /// 실 업데이트
        /// </summary>
        /// <param name="widget">UI위젯</param>
        /// <param name="flag">플래그</param>
        protected override void OnUpdate(Widget widget, int flag)
        {
            // With no current frame there is no state to mirror, so the widget keeps its previous
            // check.
            if (HwpFrameManager.Instance.Current == null)
                return;
            bool isVisible = HwpFrameManager.Instance.Current.VertScrollBarVisibility;
            // Widgets that cannot be checked are left untouched.
            if (widget is ICheckable)
            {
                ICheckable itemCheckable = widget as ICheckable;
                itemCheckable.IsChecked = isVisible;
            }
        }
    }
}
