/*
 * Hides or shows the widget together with a separator found by Id directly in the widget's parent.
 * Both are hidden when the engine framework has the option tested here, and visible otherwise. A
 * missing separator is skipped, but the widget must have a parent.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hwp.Updater.Insert
{
    class ManuscriptTemplateDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            IView separator = widget.Parent.Find("IDC_ManuscriptTemplateDlgSeparator", false);

            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                if (separator != null)
                {
                    separator.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                }
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                if (separator != null)
                {
                    separator.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                }
            }
        }
    }
}
