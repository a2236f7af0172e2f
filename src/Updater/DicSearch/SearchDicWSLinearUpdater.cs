/*
 * Enables a Linear widget only while the dictionary control registered as
 * "IDC_DICCTRL_SearchResult" in the current frame's workspace has a dictionary list.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Office.Controls;
using Hnc.Office.Controls.Widgets;
using HncOfficeModule;

namespace Hwp.Updater.DicSearch
{
    class SearchDicWSLinearUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if ((widget is Linear) == false)
                return;

            Linear linear = widget as Linear;
            if (linear == null)
                return;

            // Returns early if that control is not found, so the widget's enabled state stays as
            // it was.
            DicCtrl dicCtrl = HwpApp.FrameManager.CurrentFrame.WorkspaceManager.Find("IDC_DICCTRL_SearchResult", true) as DicCtrl;
            if (dicCtrl == null)
                return;

            bool enable = true;
            // A null dictionary list disables the widget.
            if (dicCtrl.DicManager.GetDicList() == null)
            {
                enable = false;
            }

            linear.IsEnabled = enable;
        }
    }
}
