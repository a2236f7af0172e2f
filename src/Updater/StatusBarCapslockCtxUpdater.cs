/*
 * Fills the Caps Lock context menu entry with a fixed caption, a check mark when the status bar
 * shows the Caps item, and a bracketed right caption that reflects the live Caps Lock key state.
 */
namespace Hwp.Updater
{
    class StatusBarCapslockCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = widget as Hnc.Controls.Widgets.RightCaptionButton;
                button.Caption = "Caps Lock";
                button.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("Caps");

                // The key state is read from Windows Forms on every update, so the set/release
                // text follows the key without any stored state.
                bool isLock = System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.Capital);
                if (isLock)
                    button.RightCaption = "[" + HwpApp.StringManager.GetFormatString("IDS_Status_Set", Hnc.Controls.ContainerType.Default) + "]";
                else
                    button.RightCaption = "[" + HwpApp.StringManager.GetFormatString("IDS_Status_Release", Hnc.Controls.ContainerType.Default) + "]";
            }
        }
    }
}
