/*
 * Uses a fixed action id. On each visibility pass it hides the widget when the engine framework
 * has the option tested here, and shows it otherwise.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater.Insert
{
    class ConvertHanjaDlgUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 34691;
        }

        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = AttrType.Visibility.Hidden;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.Visible;
            }
        }
    }
}
