/*
 * Looks up the command registered as "UserSkinDlg" and runs it through the control engine's actor
 * manager, returning that run's result.
 */
using Hnc.Controls;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
	internal class UserSkinActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSetModule.HncParameterSet set)
		{
			Hnc.Controls.Command command = HwpApp.Instance.FrameEngine.CommandManager.GetCommand("UserSkinDlg");
			return HwpApp.ControlEngine.ActorManager.Run(command, null);
		}
	}
}
