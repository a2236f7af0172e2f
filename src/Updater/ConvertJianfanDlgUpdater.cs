using Talretec.Controls.Widgets;

namespace Hwp.Updater
{
    class ConvertJianfanDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // Hidden under the TFOffice option, shown otherwise.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Talretec.Controls.AttrType.Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Talretec.Controls.AttrType.Visibility.Visible;
            }
        }
    }
}
