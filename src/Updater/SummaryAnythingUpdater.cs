/*
 * Hides the auto-summary entry when the framework option "DisableOnlineService" or "TFOffice" is
 * set, and shows it otherwise. IsVisible holds the rule, so callers using the interface can test
 * it without changing the widget.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// 자동요약 Updater
    /// </summary>
    internal class SummaryAnythingUpdater : HwpUpdater, IOptionalVisibility
    {
        /// <summary>
        /// visible 업데이트
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        public bool IsVisible(Widget widget)
        {
            if (widget.Engine.Framework.IsOption("DisableOnlineService") || widget.Engine.Framework.IsOption("TFOffice"))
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
            // The base runs first, so the visibility set below always overrides whatever the base
            // set.
            base.OnVisible(widget);

            if (!IsVisible(widget))
            {
                widget.Visibility = Visibility.Gone;
                return;
            }
            widget.Visibility = Visibility.Visible;
        }
    }
}
