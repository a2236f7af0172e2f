/*
 * Checks a menu button when the status bar shows the ZoomSlider item; other widget types are
 * ignored.
 */
namespace Hwp.Updater
{
    class StatusBarZoomSliderCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.Button)
            {
                var button = widget as Hnc.Controls.Widgets.Button;
                button.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ZoomSlider");
            }
        }
    }
}
