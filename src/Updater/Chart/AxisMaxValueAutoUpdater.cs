/*
 * Reports a check state for a chart axis option by reading the current frame's axis parameter set,
 * then the nested set stored under item 40961, then that nested set's item 40963. A missing frame,
 * helper, set or nested set gives false.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class AxisMaxValueAutoUpdater : HwpCheckableUpdater {
        
        protected override bool OnIsChecked() {
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return false;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return false;
            }
            HncParameterSetModule.HncParameterSet ps = HwpUIHelper.GetParameterSet(HwpAppModule.ParameterType.ParaCtHwpChartCanSchemeAxis, -1, -1);
            if ((ps == null)) {
                return false;
            }
            if ((ps.ItemExist(40961) == false)) {
                return false;
            }
            HncParameterSetModule.HncParameterSet axisSet = ps.GetItemSet(40961);
            bool isAuto = false;
            // The flag counts as set only when item 40963 exists and equals 1. The method returns
            // the opposite, so an absent item, or a value such as 0 or 2, gives true.
            if (((axisSet.ItemExist(40963) == true) 
                        && (axisSet.GetUInt(40963) == 1))) {
                isAuto = true;
            }
            axisSet.Dispose();
            axisSet = null;
            ps.Dispose();
            ps = null;
            return (isAuto == false);
        }
    }
}
