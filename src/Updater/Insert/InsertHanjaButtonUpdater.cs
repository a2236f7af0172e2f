/*
 * On each visibility pass, hides the widget when the engine framework has the option tested here
 * and shows it otherwise. No action id is set.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using System.Windows;

namespace Hwp.Updater.Insert
{
    class InsertHanjaButtonUpdater : HwpUpdater
    {
        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
        }
    }
}
