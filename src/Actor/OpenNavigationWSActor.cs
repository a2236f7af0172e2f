/*
 * In Normal or Paper frame mode, shows the current frame's IDC_WS_Navigation pane and focuses its
 * keyword combo box. In every other mode it hands off to frame action 33792 instead. It reports
 * success in both cases.
 */
using Hnc.Controls.Views;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Foundation.Interface;
using HwpEngineWrapper;

namespace Hwp.Actor
{
	internal class OpenNavigationWSActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSetModule.HncParameterSet set)
		{
			HwpFrame current = HwpFrameManager.Instance.Current;
			// The pane is looked up and shown only in these two modes. Focus moves only when the
			// found item is a NavigationWS.
			if (current.FrameMode == HwpDef.FrameModeFlag.Normal || current.FrameMode == HwpDef.FrameModeFlag.Paper)
			{
				WorkspaceItem workspaceItem = current.FrameWindow.WorkspaceManager.Find("IDC_WS_Navigation", false) as WorkspaceItem;
				workspaceItem.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;
				NavigationWS navigationWS = workspaceItem as NavigationWS;
				if (navigationWS != null)
				{
					navigationWS.FocusComboKeyword(true);
				}
			}
			else
			{
				// Outside Normal and Paper modes the pane is never touched; the frame runs this
				// action in its place.
				current.DoAction(33792);
			}
			return true;
		}
	}
}
