/*
 * Toggles the current frame's horizontal and vertical rulers as a pair. It reads both visibility
 * flags, hides both rulers when both are shown, and otherwise shows both.
 */
using Hnc.Controls.Views;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Foundation.Interface;
using HwpEngineWrapper;

namespace Hwp.Actor
{
	internal class ShowRulerActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSetModule.HncParameterSet set)
		{
			HwpFrame current = HwpFrameManager.Instance.Current;
			bool hRulerVisible = current.IsVisibleRuler(HwpDef.Orientation.HRuler);
			bool vRulerVisible = current.IsVisibleRuler(HwpDef.Orientation.VRuler);
			// Only the both-visible case hides. If just one ruler is showing, the else branch
			// shows both, so the pair ends up in step.
			if (hRulerVisible && vRulerVisible)
			{
				current.ShowRuler(HwpDef.Orientation.HRuler, false);
				current.ShowRuler(HwpDef.Orientation.VRuler, false);
			}
			else
			{
				current.ShowRuler(HwpDef.Orientation.HRuler, true);
				current.ShowRuler(HwpDef.Orientation.VRuler, true);
			}
			return true;
		}
	}
}
