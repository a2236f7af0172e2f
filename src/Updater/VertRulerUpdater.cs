/*
 * Ticks a checkable widget when the current frame shows its vertical ruler, and leaves the widget
 * as it is otherwise.
 */
using Hwp.Dlg;
using Hnc.Controls;
using System.Windows;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 보기 > 표시 > 눈금자(세로) Updater
    /// </summary>
    internal class VertRulerUpdater : HwpUpdater
    {
        /// <summary>
        /// 실 업데이트
        /// </summary>
        /// <param name="widget">UI위젯</param>
        /// <param name="flag">플래그</param>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            // With no current frame, the widget keeps its previous check state.
            if (hwpFrame == null)
                return;
            // Widgets that cannot be checked are left untouched.
            if (widget is ICheckable)
            {
                ICheckable itemCheckable = widget as ICheckable;
                itemCheckable.IsChecked = hwpFrame.IsVisibleRuler(HwpDef.Orientation.Vertical);
            }
        }
    }
}
