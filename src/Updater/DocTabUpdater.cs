using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 보기 > 표시 > 문서탭 Updater
    /// </summary>
    internal class DocTabUpdater : HwpUpdater
    {
        /// <summary>
        /// 실 업데이트
        /// </summary>
        /// <param name="widget">UI위젯</param>
        /// <param name="flag">플래그</param>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (HwpFrameManager.Instance.Current == null)
                return;
            if (widget is ICheckable)
            {
                ICheckable itemCheckable = widget as ICheckable;
                // The item is ticked while the document tab area is shown; widgets that cannot be
                // checked are ignored.
                itemCheckable.IsChecked = HwpFrameManager.Instance.Current.IsDocTabArea;
            }
        }
    }
}
