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
	/// Shows the outline panel. Setting visibility opens it but does not move focus into it.
	/// </summary>
	internal class ViewOutlineWSActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(TalretecParameterSetModule.TalretecParameterSet set)
		{
			(HwpBaseFrameManager<HwpEditorFrame>.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_Outline", false) as WorkspaceItem).VisibilityStatus = Talretec.Foundation.Interface.AttrType.Visibility.Visible;
			return true;
		}
	}
}
