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
	/// Toggles both rulers as a pair, keeping them in the same state.
	/// </summary>
	internal class ShowRulerActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(TalretecParameterSetModule.TalretecParameterSet set)
		{
			HwpFrame current = HwpBaseFrameManager<HwpEditorFrame>.Instance.Current;
			bool flag = current.IsVisibleRuler(HwpDef.Orientation.HRuler);
			bool flag2 = current.IsVisibleRuler(HwpDef.Orientation.VRuler);
			// Both rulers are hidden only when both are currently visible. If only one is showing,
			// both are shown instead of toggled separately.
			if (flag && flag2)
			{
				current.ShowRuler(HwpDef.Orientation.HRuler, false);
				current.ShowRuler(HwpDef.Orientation.VRuler, false);
			}
			else
			{
				// This also runs when exactly one ruler is visible, so a mixed state always ends
				// with both rulers shown.
				current.ShowRuler(HwpDef.Orientation.HRuler, true);
				current.ShowRuler(HwpDef.Orientation.VRuler, true);
			}
			return true;
		}
	}
}
