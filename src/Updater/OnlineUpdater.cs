/*
 * IsVisible answers the DisableOnlineService/TFOffice check through IOptionalVisibility without
 * touching the widget, and OnVisible applies the same answer as Visible or Collapsed.
 */
using Hnc.Office.Util;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    class OnlineUpdater : HwpUpdater, IOptionalVisibility
    {
        public bool IsVisible(Widget widget)
        {
            if (widget.Engine.Framework.IsOption("DisableOnlineService") ||
                widget.Engine.Framework.IsOption("TFOffice"))
            {
                return false;
            }

            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (this.IsVisible(widget) == false) 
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
