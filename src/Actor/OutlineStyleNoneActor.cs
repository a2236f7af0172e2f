/*
 * Sets the outline style to none on the current frame through the helper's list-change path.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
	class OutlineStyleNoneActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			// This passes index 0 with the fixed LINESTYLENONE action id instead of the actor's
			// own ActionId, and always reports true.
			HwpFrameWidgetEventHandleHelper.OnListChange(frame.FrameProxy, 0, (int)ActionIdDef.ACTIONID_SHAPE_LINESTYLENONE);
			return true;
		}
	}
}
