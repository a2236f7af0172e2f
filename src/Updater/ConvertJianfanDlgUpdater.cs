/*
 * Collapses the widget under the TFOffice option and makes it visible otherwise, for both enabled
 * and disabled updates.
 */
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    class ConvertJianfanDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
        }
    }
}
