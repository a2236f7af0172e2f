/*
 * Enables moving the selected style up only when the style list's selected index is above 1. A
 * missing style manager, workspace or list disables the widget.
 */
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Updater
{
	using Hnc.Controls;
	using Hnc.Controls.Manager;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;

	internal class StyleWSListUpUpdater : Hnc.Controls.IUpdater
	{

		public void Update( Widget widget, int flag )
		{
            HwpFrame frame = HwpFrameManager.Instance.Current;                
            HwpStyleManagerCli styleMgr = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument().GetStyleManager();
            if(styleMgr != null){
                WorkspaceManager wsMgr = frame.FrameWindow.WorkspaceManager;

				WorkspaceItem wsStyle = wsMgr.Find( "IDC_WS_Style", false ) as WorkspaceItem;
                if(wsStyle != null){
                    List list = wsStyle.Find("IDC_StyleList", true) as List;
                    if(list != null){
                        int index = list.SelectedIndex;

                        // Indexes 0 and 1 both disable the command, so the first two entries
                        // cannot move up; index 2 or later enables it.
                        if(index > 1){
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
