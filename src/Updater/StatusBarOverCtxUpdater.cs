/*
 * Fills the overwrite-mode context menu entry with a localized caption, a check mark when the Over
 * item is visible, and the status-bar button's caption as the right caption. The button is not
 * refreshed when hidden, so its existing caption is used.
 */
using System.Text;

namespace Hwp.Updater
{
    class StatusBarOverCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarOver", true);
                var mi = widget as Hnc.Controls.Widgets.RightCaptionButton;

				//메뉴의 캡션을 초기화한다.
				mi.Caption = HwpApp.StringManager.GetFormatString("ID_INDICATOR_OVER", Hnc.Controls.ContainerType.Default);
				mi.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("Over");

                if (button is Hnc.Controls.Widgets.Button)
                {
                    Hnc.Controls.Widgets.Button bt = button as Hnc.Controls.Widgets.Button;
                    StringBuilder builder = new StringBuilder();

                    // For example, a caption "Insert" becomes " [Insert]", with a leading space.
                    builder.AppendFormat(" [{0}]", bt.Caption);
                    mi.RightCaption = builder.ToString();
                }
            }
        }
    }
}
