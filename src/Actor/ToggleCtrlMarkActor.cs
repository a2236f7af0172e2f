/*
 * Runs the base actor and hides the framework tooltip only when that run succeeds, then returns
 * the base result unchanged.
 */
using Hnc.Controls;
using HwpAppModule;

namespace Hwp.Actor
{
	internal class ToggleCtrlMarkActor : HwpActor
	{
		public override bool Run(RunEventArgs args)
		{
			bool result = base.Run(args);
			if (result)
			{
				((Framework)HwpApp.Framework).HideToolTip();
			}
			return result;
		}
	}
}
