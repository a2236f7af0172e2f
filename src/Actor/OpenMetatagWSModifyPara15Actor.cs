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
	/// Opens the tag metadata panel and focuses the paragraph slot taken from ActionId.
	/// </summary>
	internal class OpenMetatagWSModifyPara15Actor : HwpActionImplFrameActor
	{
		public override bool OnExecute(TalretecParameterSetModule.TalretecParameterSet set)
		{
			// A null result from Find is not handled and throws on the next line.
			WorkspaceItem workspaceItem = HwpBaseFrameManager<HwpEditorFrame>.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
			workspaceItem.VisibilityStatus = Talretec.Foundation.Interface.AttrType.Visibility.Visible;
			MetaTagWS metaTagWS = workspaceItem as MetaTagWS;
			if (metaTagWS != null)
			{
				// The slot is ActionId minus 35328, so an id of 35343 gives slot 15.
				metaTagWS.FocusModifyTagPara(this.ActionId - 35328, true);
			}
			return true;
		}
	}
}
