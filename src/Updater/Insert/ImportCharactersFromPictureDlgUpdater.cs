/*
 * Exposes the visibility rule through IOptionalVisibility, so callers can test it without changing
 * the widget. OnVisible applies the same rule: the widget is hidden when the engine framework has
 * the option tested in IsVisible, and visible otherwise.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater.Insert
{
    class ImportCharactersFromPictureDlgUpdater : HwpUpdater, IOptionalVisibility
    {
        public bool IsVisible(Hnc.Controls.Widgets.Widget widget)
        {
            if (widget.Engine.Framework.IsOption("TFOffice"))
                return false;

            return true;
        }

        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            if (!IsVisible(widget))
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
