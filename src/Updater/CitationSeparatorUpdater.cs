/*
 * Shows the separator only while the current frame reports at least one citation.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// 참조 목록 구분선 비활성화 업데이터
    /// </summary>
    internal class CitationSeparatorUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            if (HwpFrameManager.Instance.Current.FrameProxy.GetCitationCount() > 0)
            {
                widget.Visibility = Visibility.Visible;
                return;
            }
            // Otherwise it is collapsed, so no gap is left when there are no citations.
            widget.Visibility = Visibility.Gone;
        }
    }
}
