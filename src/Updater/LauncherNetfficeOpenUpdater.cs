/*
 * Shows the widget only when NetfficeUtil.IsVisibleDramezaSpace returns true for the widget's
 * framework and collapses it otherwise, on both enabled and disabled updates.
 */
using Hnc.Office.Util;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    class LauncherNetfficeOpenUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework) == false)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
        }
    }
}
