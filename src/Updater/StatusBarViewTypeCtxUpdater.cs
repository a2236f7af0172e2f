
/*
 * Fills the view-type context menu entry with a localized caption, a check mark when the item is
 * visible, and a right caption parsed from the status-bar button. A hidden item's button is
 * briefly made visible for one Update and then hidden again, so its caption is fresh.
 */
namespace Hwp.Updater
{
    class StatusBarViewTypeCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarViewType", true);
                var mi = widget as Hnc.Controls.Widgets.RightCaptionButton;

				//메뉴의 캡션을 초기화한다.
				mi.Caption = HwpApp.StringManager.GetFormatString("IDS_Section", Hnc.Controls.ContainerType.Default);
				mi.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ViewType");

                if (button is Hnc.Controls.Widgets.Button)
                {
                    Hnc.Controls.Widgets.Button bt = button as Hnc.Controls.Widgets.Button;

                    // Switching back to false right away leaves the user's visibility choice
                    // unchanged.
                    if (!HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ViewType"))
                    {
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("ViewType", true);
                        bt.Update();
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("ViewType", false);
                    }

					// The parsed button caption is shown as the menu entry's right caption.
					string rightCaption = HwpFrameUtil.ParseStatusBarInfo(bt.Caption);
                    mi.RightCaption = rightCaption;
                }
            }
        }
    }
}
