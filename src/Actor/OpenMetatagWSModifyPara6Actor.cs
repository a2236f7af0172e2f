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
	/// Opens the tag metadata panel and moves focus to the paragraph slot chosen by this action's
	/// id. The same body is shared by the other numbered variants; only the registered action id
	/// differs.
	/// </summary>
	internal class OpenMetatagWSModifyPara6Actor : HwpActionImplFrameActor
	{
		public override bool OnExecute(TalretecParameterSetModule.TalretecParameterSet set)
		{
			// The result of the "as" cast is used unchecked on the next line, so a missing or
			// non-WorkspaceItem panel throws here.
			WorkspaceItem workspaceItem = HwpBaseFrameManager<HwpEditorFrame>.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
			workspaceItem.VisibilityStatus = Talretec.Foundation.Interface.AttrType.Visibility.Visible;
			MetaTagWS metaTagWS = workspaceItem as MetaTagWS;
			if (metaTagWS != null)
			{
				// The slot index is the action id minus 35328. For example, an id of 35334 gives
				// slot 6. The id must therefore be at least 35328 to give a non-negative index.
				metaTagWS.FocusModifyTagPara(this.ActionId - 35328, true);
			}
			return true;
		}
	}
}
