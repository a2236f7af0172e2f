/*
 * Runs the actor's ActionId on the current frame with a fixed 1 under 40969 in item set 40973. The
 * sender only has to be a checkbox; its state is never read, so every run sends the same value.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;

namespace Hwp.Actor
{
	class LabelTextResetActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			var checkbox = args.Sender as ICheckable;
			if(checkbox == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet ps_item_filter = new HncParameterSet(40973);

			ps_item_filter.SetUInt(40969, 9, 1);

			ps.SetItemSet(40973, ps_item_filter);
			
			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			ps_item_filter.Dispose();
			ps_item_filter = null;
			
			ps.Dispose();
			ps = null;

			return isCorrect;
		}
	}
}
