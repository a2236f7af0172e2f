/*
 * Sets a menu button's localized zoom caption and checks it when the status bar shows the ZoomInfo
 * item; other widget types are ignored.
 */
namespace Hwp.Updater
{
    class StatusBarZoomInfoCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.Button)
            {
                var button = widget as Hnc.Controls.Widgets.Button;
                button.Caption = HwpApp.StringManager.GetFormatString("IDS_ZoomDlg", Hnc.Controls.ContainerType.Default);
                button.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ZoomInfo");
            }
        }
    }
}
