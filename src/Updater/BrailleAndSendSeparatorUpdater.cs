/*
 * Collapses the widget only when both the "TFOffice" and "DisableOnlineService" framework options
 * are set. If either option is off, the widget is made visible.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    internal class BrailleAndSendSeparatorUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            if (widget.Engine.Framework.IsOption("TFOffice") && widget.Engine.Framework.IsOption("DisableOnlineService"))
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
