/*
 * Runs the base visibility update first. It then shows the widget when the engine's IsShowAdView
 * flag is set and collapses it otherwise. A separator named "IDC_DramezaDocsSubscriptionSeparator"
 * in the widget's parent, when found, is given the same visibility.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using System.Windows.Controls;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    internal class DramezaDocsSubscriptionUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (widget == null || widget.Engine == null)
                return;

            if (widget.Engine.IsShowAdView)
                widget.Visibility = AttrType.Visibility.Visible;
            else
                widget.Visibility = AttrType.Visibility.Collapsed;

            // 구분선을 업데이트 한다
            var sep = widget.Parent.Find("IDC_DramezaDocsSubscriptionSeparator", false);
            if (sep != null)
            {
                sep.Visibility = widget.Visibility;
            }
        }
    }
}
