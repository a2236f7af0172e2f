
/*
 * Fills the character-info context menu entry with a localized caption, a check mark when the item
 * is visible, and a right caption parsed from the matching status-bar button. A hidden item's
 * button is made visible only for one Update call, which refreshes its caption, and is then hidden
 * again.
 */
namespace Hwp.Updater
{
    class StatusBarCharacterInfoCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarCharacterInfo", true);
                var mi = widget as Hnc.Controls.Widgets.RightCaptionButton;

				//메뉴의 캡션을 초기화한다.
				mi.Caption = HwpApp.StringManager.GetFormatString("ID_TOOLTIP_CHARACTERINFO", Hnc.Controls.ContainerType.Default);
                mi.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("CharacterInfo");

                if (button is Hnc.Controls.Widgets.Button)
                {
                    Hnc.Controls.Widgets.Button bt = button as Hnc.Controls.Widgets.Button;

                    // The toggle is undone straight after the update, so the stored visibility
                    // ends as it started.
                    if (!HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("CharacterInfo"))
                    {
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("CharacterInfo", true);
                        bt.Update();
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("CharacterInfo", false);
                    }

                    // Even when the item is hidden, this reads the caption that the temporary
                    // refresh just produced.
                    string rightCaption = HwpFrameUtil.ParseStatusBarInfo(bt.Caption);
                    mi.RightCaption = rightCaption;
                }
            }
        }
    }
}
