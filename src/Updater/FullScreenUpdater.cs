using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;

namespace Hwp.Updater
{
    /// <summary>
    /// 전체 화면 버튼 Updater
    /// </summary>
    internal class FullScreenUpdater : HwpUpdater
    {
        /// <summary>
        /// 실 업데이트
        /// </summary>
        /// <param name="widget">UI위젯</param>
        /// <param name="flag">플래그</param>
        protected override void OnUpdate(Widget widget, int flag)
        {
            // The frame's stored window state is read, and full screen is shown as ticked only when
            // the window is maximized.
            var current = HwpFrameManager.Instance.Current;
            WindowState state = current != null ? current.FrameWindowState : WindowState.Normal;
            bool val = state == WindowState.Maximized ? true : false;
            if (widget is ICheckable)
            {
                ICheckable itemCheckable = widget as ICheckable;
                itemCheckable.IsChecked = val;
            }
        }
    }
}
