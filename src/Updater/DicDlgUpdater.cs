/*
 * Shows the dictionary entry and its "IDC_DicDlgSeparator" sibling unless the framework option
 * "TFOffice" is set, in which case both are collapsed.
 */
using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 국어사전 Updater
    /// </summary>
    internal class DicDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // Looked up in the widget's parent, so the widget must have one; a missing separator
            // is allowed for by the null checks below.
            IView separator = widget.Parent.Find("IDC_DicDlgSeparator", false);
            if (!widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Visibility.Visible;
                if (separator != null)
                    separator.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Gone;
                if (separator != null)
                    separator.Visibility = Visibility.Gone;
            }
        }
    }
}
