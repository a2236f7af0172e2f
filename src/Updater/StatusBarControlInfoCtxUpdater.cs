/*
 * Fills the control-info context menu entry with a localized caption, a check mark when the item
 * is visible, and the status-bar button's caption as the right caption. This entry does not
 * refresh a hidden button first, so it uses whatever caption the button already has.
 */
using System.Text;

namespace Hwp.Updater
{
    class StatusBarControlInfoCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarControlInfo", true);
				var mi = widget as Hnc.Controls.Widgets.RightCaptionButton;

				//메뉴의 캡션을 초기화한다.
				mi.Caption = HwpApp.StringManager.GetFormatString("IDS_StatusBarControlInfo", Hnc.Controls.ContainerType.Default);
				mi.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ControlInfo");

                if (button is Hnc.Controls.Widgets.Button)
                {
                    Hnc.Controls.Widgets.Button bt = button as Hnc.Controls.Widgets.Button;
                    StringBuilder builder = new StringBuilder();

                    // The caption is wrapped without parsing; for example, a caption "Table" gives
                    // " [Table]", with a leading space.
                    builder.AppendFormat(" [{0}]", bt.Caption);
                    mi.RightCaption = builder.ToString();
                }
            }
        }
    }
}
