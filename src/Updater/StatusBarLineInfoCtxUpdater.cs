
/*
 * Fills the line-info context menu entry with a localized caption, a check mark when the item is
 * visible, and a right caption parsed from the status-bar button's text. A hidden item's button is
 * made visible just long enough for one Update so its caption is current, and is then hidden
 * again.
 */
namespace Hwp.Updater
{
    class StatusBarLineInfoCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarLineInfo", true);
                var mi = widget as Hnc.Controls.Widgets.RightCaptionButton;

                //메뉴의 캡션을 초기화한다.
                mi.Caption =  HwpApp.StringManager.GetFormatString("IDS_TableRow", Hnc.Controls.ContainerType.Default);
                mi.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("LineInfo");

                if (button is Hnc.Controls.Widgets.Button)
                {
                    Hnc.Controls.Widgets.Button bt = button as Hnc.Controls.Widgets.Button;

                    // Visibility is restored to false right after the refresh, so the status bar
                    // looks the same to the user.
                    if (!HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("LineInfo"))
                    {
                        HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("LineInfo", true);
                        bt.Update();
                        HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("LineInfo", false);
                    }

					// ParseStatusBarInfo converts the refreshed button caption into the text shown
					// at the right of the menu entry.
					string rightCaption = HwpFrameUtil.ParseStatusBarInfo(bt.Caption);
                    mi.RightCaption = rightCaption;
                }
            }
        }
    }
}
