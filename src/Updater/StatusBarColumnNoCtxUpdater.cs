
/*
 * Fills the column-number context menu entry with a localized caption, a check mark when the item
 * is visible, and a right caption parsed from the status-bar button. If the item is hidden, the
 * button is switched visible, updated, and switched back so that its caption is not stale.
 */
namespace Hwp.Updater
{
    class StatusBarColumnNoCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarColumnNo", true);
                var mi = widget as Hnc.Controls.Widgets.RightCaptionButton;

				//메뉴의 캡션을 초기화한다.
				mi.Caption = HwpApp.StringManager.GetFormatString("IDS_Column", Hnc.Controls.ContainerType.Default);
				mi.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ColumnNo");

                if (button is Hnc.Controls.Widgets.Button)
                {
                    Hnc.Controls.Widgets.Button bt = button as Hnc.Controls.Widgets.Button;

                    // The same visible/update/hidden sequence as the other status-bar info items;
                    // the user's setting ends unchanged.
                    if (!HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ColumnNo"))
                    {
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("ColumnNo", true);
                        bt.Update();
						HwpFrameManager.Instance.Current.StatusbarManager.SetVisible("ColumnNo", false);
                    }

                   
					// The parsed status-bar caption becomes the menu's right-side text.
					string rightCaption = HwpFrameUtil.ParseStatusBarInfo(bt.Caption);
                    mi.RightCaption = rightCaption;
                }
            }
        }
    }
}
