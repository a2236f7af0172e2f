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
	/// Opens the skin dialog by running the command registered under its name.
	/// </summary>
	internal class UserSkinActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(TalretecParameterSetModule.TalretecParameterSet set)
		{
			Talretec.Controls.Command command = HwpApp.Instance.FrameEngine.CommandManager.GetCommand("UserSkinDlg");
			// Returns whatever result the dialog command's run gives.
			return HwpApp.ControlEngine.ActorManager.Run(command, null);
		}
	}
}
