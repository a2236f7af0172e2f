/*
 * Reports a check state from the current frame's legend parameter set. It is checked only when
 * item 40962 exists and reads 1 as an int.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class LegendOverlayUpdater : HwpCheckableUpdater {
        
        protected override bool OnIsChecked() {
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return false;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return false;
            }
            HncParameterSetModule.HncParameterSet ps = HwpUIHelper.GetParameterSet(HwpAppModule.ParameterType.ParaCtHwpChartLegend, -1, -1);
            if ((ps == null)) {
                return false;
            }
            // The set is disposed on both the missing-item path and the normal path. A missing
            // frame, helper, set or item gives false, and so does any value other than 1, such as
            // 0 or 2.
            if ((ps.ItemExist(40962) == false)) {
                ps.Dispose();
                ps = null;
                return false;
            }
            bool isChecked = false;
            if ((ps.GetInt(40962) == 1)) {
                isChecked = true;
            }
            ps.Dispose();
            ps = null;
            return isChecked;
        }
    }
}
