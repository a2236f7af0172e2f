/*
 * Chooses the selected entry of a legend position list from item 40961 of the current frame's
 * legend parameter set. It returns -1 when the frame, helper, set or item is missing, and disposes
 * the set on both later paths.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class LegendPositionUpdater : HwpSelectEditableUpdater {
        
        protected override int OnGetSelectedIndex(string id) {
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return -1;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return -1;
            }
            HncParameterSetModule.HncParameterSet ps = HwpUIHelper.GetParameterSet(HwpAppModule.ParameterType.ParaCtHwpChartLegend, -1, -1);
            if ((ps == null)) {
                return -1;
            }
            if ((ps.ItemExist(40961) == false)) {
                ps.Dispose();
                ps = null;
                return -1;
            }
            int position = (int)ps.GetUInt(40961);
            int selIndex = 0;
            // The stored position is remapped rather than used directly: 3 goes to entry 0, 0 to
            // 1, 1 to 2, 2 to 3, and 4 stays 4. Any other value, including a large unsigned value
            // that turns negative in the int cast, keeps the default 0.
            switch (position) {
                case 0:
                    selIndex = 1;
                    break;
                case 1:
                    selIndex = 2;
                    break;
                case 2:
                    selIndex = 3;
                    break;
                case 3:
                    selIndex = 0;
                    break;
                case 4:
                    selIndex = 4;
                    break;
            }
            ps.Dispose();
            ps = null;
            return selIndex;
        }
    }
}
