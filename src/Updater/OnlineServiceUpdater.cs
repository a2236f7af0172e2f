/*
 * IsVisible answers false only when the "DisableOnlineService" option is set. OnVisible runs the
 * base update first and then applies that answer, so the option decides the final visibility.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// 온라인 서비스 사용 여부에 따라 표시하는 Updater
    /// </summary>
    internal class OnlineServiceUpdater : HwpUpdater, IOptionalVisibility
    {
        public bool IsVisible(Widget widget)
        {
            if (widget.Engine.Framework.IsOption("DisableOnlineService"))
                return false;

            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (!IsVisible(widget))
                widget.Visibility = AttrType.Visibility.Collapsed;
            else
                widget.Visibility = AttrType.Visibility.Visible;
        }
    }
}
