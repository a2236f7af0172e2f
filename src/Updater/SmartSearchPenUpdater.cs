using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 수식 검색 Updater
    /// </summary>
    internal class SmartSearchPenUpdater : HwpUpdater, IOptionalVisibility
    {
        /// <summary>
        /// 업데이트 함수
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        protected override void OnVisible(Widget widget)
        {
            // The base OnVisible is skipped, so the DisableAIService option alone decides
            // visibility.
            if (IsVisible(widget))
            {
                widget.Visibility = Visibility.Visible;
                return;
            }
            widget.Visibility = Visibility.Gone;
        }

        /// <summary>
        /// visible 업데이트
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        public bool IsVisible(Widget widget)
        {
            if (widget.Engine.Framework.IsOption("DisableAIService"))
            {
                return false;
            }
            return true;
        }
    }
}
