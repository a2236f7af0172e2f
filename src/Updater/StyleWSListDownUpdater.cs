/*
 * Enables moving the selected style down only when the style workspace's list has a selection
 * strictly between its first and last items. A missing style manager, workspace or list leaves the
 * widget disabled.
 */
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Updater
{
	using Hnc.Controls;
	using Hnc.Controls.Manager;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;

	internal class StyleWSListDownUpdater : Hnc.Controls.IUpdater
	{

		public void Update( Widget widget, int flag )
		{
            HwpFrame frame = HwpFrameManager.Instance.Current;                
            HwpStyleManagerCli styleMgr = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument().GetStyleManager();
            if(styleMgr != null){
                WorkspaceManager wsMgr = frame.FrameWindow.WorkspaceManager;

				WorkspaceItem wsStyle = wsMgr.Find("IDC_WS_Style", false) as WorkspaceItem;
                if(wsStyle != null){
                    List list = wsStyle.Find("IDC_StyleList", true) as List;
                    if(list != null){
                        int index = list.SelectedIndex;

                        // With 5 items, indexes 1 to 3 enable the command, while index 0 and the
                        // last index 4 do not.
                        if(index > 0 && index < list.ItemsCount - 1){
                            widget.IsEnabled = true;
                            return;
                        }

                    }
                }
            }

            widget.IsEnabled = false;

		}

	}

}
