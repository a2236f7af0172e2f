/*
 * Makes the current frame's IDC_WS_MetaTag workspace pane visible and, when that pane is a
 * MetaTagWS, moves focus to a tag paragraph picked from this actor's action id. It reports success
 * either way.
 */
using Hnc.Controls.Views;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Foundation.Interface;
using HwpEngineWrapper;

namespace Hwp.Actor
{
	internal class OpenMetatagWSModifyPara11Actor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSetModule.HncParameterSet set)
		{
			WorkspaceItem workspaceItem = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
			workspaceItem.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;
			MetaTagWS metaTagWS = workspaceItem as MetaTagWS;
			if (metaTagWS != null)
			{
				// The paragraph index is ActionId minus 35328, so an action id of 35330 would pass
				// 2.
				metaTagWS.FocusModifyTagPara(this.ActionId - 35328, true);
			}
			return true;
		}
	}
}
