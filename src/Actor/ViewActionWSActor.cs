/*
 * Makes the current frame's IDC_WS_Action workspace pane visible by setting its visibility status.
 * It ignores the parameter set and always reports success.
 */
using Hnc.Controls.Views;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Foundation.Interface;
using HwpEngineWrapper;

namespace Hwp.Actor
{
	internal class ViewActionWSActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSetModule.HncParameterSet set)
		{
			(HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_Action", false) as WorkspaceItem).VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;
			return true;
		}
	}
}
