
/*
 * Prepares the typing-speed menu entry. The entry is hidden when the DisableTypingNumber option is
 * on; otherwise it gets a caption and a check mark. If the status-bar speed button exists and is
 * hidden, it is toggled visible, updated, and hidden again, but its caption is not copied into the
 * menu.
 */
namespace Hwp.Updater
{
    class StatusBarTypingSpeedCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
			// This only ever hides the entry; when the option is off the current visibility is
			// kept, so an entry hidden elsewhere stays hidden and the method returns on the next
			// line.
			widget.Visibility = HwpApp.Framework.IsOption("DisableTypingNumber") ? Hnc.Controls.AttrType.Visibility.Hide : widget.Visibility;
            if (widget.Visibility == Hnc.Controls.AttrType.Visibility.Hide) return;
            
            if (!(widget is Hnc.Controls.Widgets.RightCaptionButton))
                return;

            var button = widget as Hnc.Controls.Widgets.RightCaptionButton;
            button.Caption = HwpApp.StringManager.GetFormatString("IDS_StatusBarTypingSpeed", Hnc.Controls.ContainerType.Default);
            button.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("TypingSpeed");

            var widget2 = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarTypingSpeed", true);
            if (!(widget2 is Hnc.Controls.Widgets.Button))
                return;

            var speedbutton = widget2 as Hnc.Controls.Widgets.Button;
            if (!HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("TypingSpeed"))
            {
                HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("TypingSpeed", true);
                speedbutton.Update();
                HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("TypingSpeed", false);
            }
        }
    }
}
