/*
 * Checks a menu button when the frame's status bar shows the AddOnInfo item; widgets that are not
 * buttons are left untouched.
 */
namespace Hwp.Updater
{
    class StatusBarAddOnCountMenuUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.Button)
            {
                var button = widget as Hnc.Controls.Widgets.Button;
                button.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("AddOnInfo");
            }
        }
    }
}
