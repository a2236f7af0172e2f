/*
 * Writes the checkbox state straight, checked as 1 and unchecked as 0, into the overlay flag of
 * the legend item set. It wraps that set in an object-position set and runs the actor's action on
 * the current frame. A missing event, frame or checkable sender returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwpAppModule;
using HwpEngineWrapper;

namespace Hwp.Actor
{
    class LegendOverlayActor : HwpFrameActor
    {
        ////////////////////////////////////////////////////////////////////////////////////////
        // Method override
        ////////////////////////////////////////////////////////////////////////////////////////

        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (null == hwpFrame)
                return false;

            ICheckable obj = args.Sender as ICheckable;
            if (null == obj)
                return false;

            // The flag is not inverted here, unlike the axis auto actors; .Value requires a
            // non-null state.
            bool? isCheck = obj.IsChecked;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidExCmdObjectPos);
            HncParameterSet sps = new HncParameterSet((int)HwpParameterItemSetID.pisidExCmdObjectPos_ChartObject.pisidObjectPos_ChartLegend);

            sps.SetUInt((uint)HwpParameterItemID.piidExCmdObjectPos_ChartObject_ChartLegend_Overlay_Chart.piidExCmdObjectPos_ChartObject_ChartLegend_Overlay_Chart_IsOverlayChart, 9, isCheck.Value ? 1 : 0);
            ps.SetItemSet((uint)HwpParameterItemSetID.pisidExCmdObjectPos_ChartObject.pisidObjectPos_ChartLegend, sps);
            bool result = hwpFrame.ExecuteSetAction(ActionId, ps);

            // The inner set is disposed before the outer one that holds it.
            sps.Dispose(); sps = null;
            ps.Dispose(); ps = null;

            return result;
        }
    }
}
