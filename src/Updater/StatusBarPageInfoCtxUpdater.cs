
/*
 * Fills the page-info context menu entry with a localized caption, a check mark when the item is
 * visible, and a right caption parsed from the status-bar button. When the item is hidden, its
 * button is shown for a single Update and hidden again, so the parsed caption is current.
 */
namespace Hwp.Updater
{
    class StatusBarPageInfoCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarPageInfo", true);
                var mi = widget as Hnc.Controls.Widgets.RightCaptionButton;

				//메뉴의 캡션을 초기화한다.
				mi.Caption = HwpApp.StringManager.GetFormatString("IDS_Page", Hnc.Controls.ContainerType.Default);
                mi.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("PageInfo");

                if (button is Hnc.Controls.Widgets.Button)
                {
                    Hnc.Controls.Widgets.Button bt = button as Hnc.Controls.Widgets.Button;

                    // The visible/update/hidden order matters: the caption is refreshed, yet the
                    // user's hidden setting is restored.
                    if (!HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("PageInfo"))
                    {
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("PageInfo", true);
                        bt.Update();
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("PageInfo", false);
                    }

					// The parsed status-bar caption becomes the menu's right caption.
					string rightCaption = HwpFrameUtil.ParseStatusBarInfo(bt.Caption);
                    mi.RightCaption = rightCaption;
                }
            }
        }
    }
}
