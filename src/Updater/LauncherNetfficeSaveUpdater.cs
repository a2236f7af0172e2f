/*
 * Uses the same framework visibility check as the open updater, and keeps the widget disabled
 * while the current frame's launcher is loading.
 */
using Hnc.Office.Util;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    class LauncherNetfficeSaveUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Replaces the base frame query. The widget stays enabled unless a launcher exists and
            // reports IsAppLoading, and no checked state is set.
            bool bEnable = true;

            if (HwpApp.FrameManager.CurrentFrame.Launcher != null
                && HwpApp.FrameManager.CurrentFrame.Launcher.IsAppLoading == true)
            {
                bEnable = false;
            }

            widget.IsEnabled = bEnable;
        }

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
