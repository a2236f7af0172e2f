
/*
 * Fills the char-unit context menu entry with a localized caption, a check mark when the item is
 * visible, and a right caption parsed from the status-bar button's text. When the item is hidden,
 * its button is briefly marked visible and updated so that its caption is current, and it is then
 * hidden again.
 */
namespace Hwp.Updater
{
    class StatusBarCharUnitCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarCharUnit", true);
                var mi = widget as Hnc.Controls.Widgets.RightCaptionButton;

				//메뉴의 캡션을 초기화한다.
				mi.Caption = HwpApp.StringManager.GetFormatString("IDS_TableColumn", Hnc.Controls.ContainerType.Default);
				mi.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("CharUnit");

                if (button is Hnc.Controls.Widgets.Button)
                {
                    Hnc.Controls.Widgets.Button bt = button as Hnc.Controls.Widgets.Button;

                    // Visibility is set back to false right after the refresh, so the user's
                    // hidden setting is kept.
                    if (!HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("CharUnit"))
                    {
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("CharUnit", true);
                        bt.Update();
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("CharUnit", false);
                    }

                    // ParseStatusBarInfo turns the status-bar button caption into the menu's
                    // right-caption text.
                    string rightCaption = HwpFrameUtil.ParseStatusBarInfo(bt.Caption);
                    mi.RightCaption = rightCaption;
                }
            }
        }
    }
}
