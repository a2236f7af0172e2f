using Talretec.Controls.Views;
using Hwp.Dlg;
using HwpAppModule;
using HwpApplicationManager;
using HwpCore.AppDataModule;
using HwpHostFramework;
using Hwp.Controls;
using Hwp.Controls.EditorWorkspace.MetaTagManWS;
using Hwp.Controls.EditorWorkspace.NavigationWS;
using Hwp.Controls.EditorWorkspace.MasterPageWS;
using Hwp.Controls.EditorWorkspace.EditorWorkspaceDicWS;
using Hwp.Controls.EditorWorkspace.EditorWorkspaceXMLTreeWS;
using Hwp.Controls.EditorWorkspace.PropertyRegenerateWS;
using Hwp.Controls.EditorWorkspace._3rdPartyWS;
using Hwp.Controls.EditorWorkspace.MassiveImageDbManagerWS;
using Hwp.Controls.EditorWorkspace.CrossReferenceWS;
using Talretec.Foundation.Interface;
using TalretecOfficeModule.LibWrapper;
using HwpEngineWrapper;

namespace Hwp.Actor
{
	/// <summary>
	/// Shows the tag metadata panel, then focuses the paragraph slot given by this action's id.
	/// </summary>
	internal class OpenMetatagWSModifyPara8Actor : HwpActionImplFrameActor
	{
		public override bool OnExecute(TalretecParameterSetModule.TalretecParameterSet set)
		{
			// Visibility is set before the MetaTagWS cast, so the panel opens even when focusing
			// is skipped.
			WorkspaceItem workspaceItem = HwpBaseFrameManager<HwpEditorFrame>.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
			workspaceItem.VisibilityStatus = Talretec.Foundation.Interface.AttrType.Visibility.Visible;
			MetaTagWS metaTagWS = workspaceItem as MetaTagWS;
			if (metaTagWS != null)
			{
				// The offset is 35328, so an id of 35336 maps to slot 8. Changing the base shifts
				// every numbered variant.
				metaTagWS.FocusModifyTagPara(this.ActionId - 35328, true);
			}
			return true;
		}
	}
}
