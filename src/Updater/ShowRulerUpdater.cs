/*
 * Sets a checkable widget from the current frame's ruler visibility. The widget is checked when
 * both the horizontal and vertical rulers are shown and unchecked when both are hidden. It is set
 * to the null, indeterminate state when only one is shown. Widgets that are not checkable are left
 * untouched.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using Hwp.Dlg;

namespace Hwp.Updater
{
    /// <summary>
    /// 눈금자 보기 체크 상태 Updater
    /// </summary>
    internal class ShowRulerUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (widget is IHncCheckable)
            {
                IHncCheckable checkable = widget as IHncCheckable;
                bool bHorizontal = frame.IsVisibleRuler(HwpDef.Orientation.Horizontal);
                bool bVertical = frame.IsVisibleRuler(HwpDef.Orientation.Vertical);

                // 가로/세로 눈금자 상태가 다르면 중간 상태로 표시
                if (bHorizontal != bVertical)
                {
                    checkable.IsChecked = null;
                    return;
                }

                checkable.IsChecked = bHorizontal;
            }
        }
    }
}
