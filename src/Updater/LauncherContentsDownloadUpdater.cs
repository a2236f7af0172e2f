/*
 * Collapses the widget when either the DisableOnlineService or the TFOffice option is set and
 * shows it otherwise. The base OnVisible in HwpUpdater is empty.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    class LauncherContentsDownloadUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (widget.Engine.Framework.IsOption("DisableOnlineService") ||
                widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = AttrType.Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.Visible;
            }
        }
    }
}
