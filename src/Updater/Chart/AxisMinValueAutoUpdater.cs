/*
 * Reports a check state for a chart axis option from the current frame's axis parameter set. It
 * opens the nested set under item 40961 and, inside it, reads an item with the same id, 40961. A
 * missing frame, helper, set or nested set yields false.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class AxisMinValueAutoUpdater : HwpCheckableUpdater {
        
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
            // Only an existing inner item equal to 1 marks the flag. The result is inverted, so an
            // absent item or a value like 0 gives true, and 1 gives false.
            if (((axisSet.ItemExist(40961) == true) 
                        && (axisSet.GetUInt(40961) == 1))) {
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
