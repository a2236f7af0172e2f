/*
 * Sets a menu button's localized macro-pause caption and checks it when the status bar shows the
 * MacroPause item; other widget types are ignored.
 */
namespace Hwp.Updater
{
    class StatusBarMacroPauseCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.Button)
            {
                var button = widget as Hnc.Controls.Widgets.Button;
                button.Caption = HwpApp.StringManager.GetFormatString("HWPAID_INDICATOR_MACRO_PAUSE", Hnc.Controls.ContainerType.Default);
                button.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("MacroPause");
            }
        }
    }
}
