/*
 * Hides the widget by collapsing it when the framework reports the "TFOffice" option, and shows it
 * otherwise, on every visibility update.
 */
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    class FileDistributeChangeDlgUpdater : HwpUpdater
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
