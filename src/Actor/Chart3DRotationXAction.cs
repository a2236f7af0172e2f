/*
 * Three actors pass a ribbon control's value to the current frame's chart action. Two read a
 * numeric edit control and write its value as a float; the third reads a checkbox and writes 1 or
 * 0. Each returns false when args is null, there is no current frame, the command type reports
 * IsPrevious, or the sender is not the expected control type. Otherwise it builds an outer set
 * 32831 holding an item set under 40972, runs ExecuteSetAction with its ActionId, frees both sets,
 * and returns the action's result.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;

using System;

namespace Hwp.Actor
{
	class Chart3DRotationXActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			// Commands whose type reports IsPrevious stop here, so they never reach the engine.
			if (args.CommandType.IsPrevious())
				return false;

			var nudControl = args.Sender as INumberEditable;
			if (nudControl == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet psItemSet = new HncParameterSet(40972);
			// The X and Y actors differ only in this item id, 40965 here and 40966 in the Y actor.
			// The control value is converted with Convert.ToSingle and written under type tag 10.
			psItemSet.SetFloat(40965, 10, Convert.ToSingle(nudControl.Value));
			ps.SetItemSet(40972, psItemSet);

			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			// Both sets are freed only after ExecuteSetAction has returned, so the call sees them
			// intact.
			psItemSet.Dispose();
			psItemSet = null;
			ps.Dispose();
			ps = null;

			return isCorrect;
		}
	}

	class Chart3DRotationYActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			if (args.CommandType.IsPrevious())
				return false;

			var nudControl = args.Sender as INumberEditable;
			if(nudControl == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet psItemSet = new HncParameterSet(40972);
			psItemSet.SetFloat(40966, 10, Convert.ToSingle(nudControl.Value));
			ps.SetItemSet(40972, psItemSet);

			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			psItemSet.Dispose();
			psItemSet = null;
			ps.Dispose();
			ps = null;

			return isCorrect;
		}
	}

	class RightAngleAxesActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			if (args.CommandType.IsPrevious())
				return false;

			var checkbox = args.Sender as ICheckable;
			if (checkbox == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet psItemSet = new HncParameterSet(40972);
			// The checkbox state is written under type tag 9 as 1 when checked and 0 otherwise.
			psItemSet.SetUInt(40964, 9, checkbox.IsChecked.Value ? 1 : 0);
			ps.SetItemSet(40972, psItemSet);

			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			psItemSet.Dispose();
			psItemSet = null;
			ps.Dispose();
			ps = null;

			return isCorrect;
		}
	}
}
