/*
 * On each visibility pass, shows the widget unless the engine framework has the option tested
 * here, in which case it is hidden.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hwp.Updater.Insert
{
    class InsertKOGLDlgUpdater : HwpUpdater
    {

        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            if (widget.Engine.Framework.IsOption("TFOffice") == false)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
            }
        }
    }
}
