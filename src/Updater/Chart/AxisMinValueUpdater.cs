/*
 * Fills a text-editable widget from the current frame's axis parameter set. The nested set under
 * item 40961 supplies a flag (its own item 40961) and a number (item 40962). The flag decides
 * whether the field can be edited, and the number becomes its text. A missing widget, frame,
 * helper, set or nested set, or a widget that is not ITextEditable, leaves the field as it was.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class AxisMinValueUpdater : HwpUpdater {
        
        protected override void OnUpdate(Widget widget, int flag) {
            if ((widget == null)) {
                return;
            }
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return;
            }
            ITextEditable text = (widget as ITextEditable);
            if ((text == null)) {
                return;
            }
            HncParameterSetModule.HncParameterSet ps = HwpUIHelper.GetParameterSet(HwpAppModule.ParameterType.ParaCtHwpChartCanSchemeAxis, -1, -1);
            if ((ps == null)) {
                return;
            }
            if ((ps.ItemExist(40961) == false)) {
                return;
            }
            HncParameterSetModule.HncParameterSet axisSet = ps.GetItemSet(40961);
            bool isAuto = false;
            if (((axisSet.ItemExist(40961) == true) 
                        && (axisSet.GetUInt(40961) == 1))) {
                isAuto = true;
            }
            // A flag of 1 disables the field. Any other value, or a missing flag, enables it.
            if (isAuto) {
                text.IsEnabled = false;
            }
            else {
                text.IsEnabled = true;
            }
            // An absent item 40962 is shown as 0. double.ToString() uses the current culture, so
            // 1.5 may be shown with a comma.
            double value = 0;
            if ((axisSet.ItemExist(40962) == true)) {
                value = axisSet.GetDouble(40962);
            }
            text.Text = value.ToString();
            axisSet.Dispose();
            axisSet = null;
            ps.Dispose();
            ps = null;
        }
    }
}
