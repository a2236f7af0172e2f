/*
 * Shows the widget unless the framework option "TFOffice" is set, in which case it is collapsed
 * and takes no space.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// 유의어,반의어사전 Updater
    /// </summary>
    internal class ThesaurusDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            if (!widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Visibility.Visible;
                return;
            }
            widget.Visibility = Visibility.Gone;
        }
    }
}
