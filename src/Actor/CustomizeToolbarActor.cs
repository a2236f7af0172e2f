using Talretec.Controls;
using HwpAppModule;
using HwpApplicationManager;
using HwpCore.AppDataModule;
using HwpHostFramework;
using Hwp.Controls.HwpEditorFrame;
using HwpEngineWrapper;
using TalretecParameterSetModule;

namespace Hwp.Actor
{
	/// <summary>
	/// Opens the toolbar customisation dialog by running the command registered under its name.
	/// </summary>
	internal class CustomizeToolbarActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(TalretecParameterSetModule.TalretecParameterSet set)
		{
			Talretec.Controls.Command command = HwpApp.Instance.FrameEngine.CommandManager.GetCommand("UserConfigDlg");
			// Passes through the dialog command's own success result.
			return HwpApp.ControlEngine.ActorManager.Run(command, null);
		}
	}
}
