/*
 * Runs engine action 54068 directly. It builds an action and its context, fills parameter set 593
 * with one value derived from this actor's ActionId, and executes the action. It then disposes the
 * engine objects it created and returns the execution result.
 */
using HncParameterSetModule;
using HwpAppModule;
using HwpEngineWrapper;

namespace Hwp.Actor
{
	internal class ViewColorTypeCustomTemplateActor : HwpFrameActor
	{
		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			_ = args.Command;
			HwpAction hwpAction = new HwpAction(HwpActionManager.GetInstance());
			HwpActionContext hwpActionContext = new HwpActionContext(54068);
			HwpActionManager.GetInstance().CreateAction(hwpAction, hwpActionContext);
			bool result = false;
			if (hwpAction != null)
			{
				HncParameterSet hncParameterSet = new HncParameterSet(593);
				if (hncParameterSet != null)
				{
					// Stores the negated ActionId under item 16389, so an ActionId of 3 is passed
					// as -3.
					hncParameterSet.SetUInt(16389, 7, -ActionId);
				}
				result = hwpAction.Execute(hwpActionContext, hncParameterSet);
				// The parameter set and action are disposed once Execute has returned. The context
				// is disposed last, after both.
				if (hncParameterSet != null)
				{
					hncParameterSet.Dispose();
				}
				hwpAction.Dispose();
			}
			if (hwpActionContext != null)
			{
				hwpActionContext.Dispose();
			}
			return result;
		}
	}
}
