/*
 * Fills one trendline text field from item 0xA005 of the current chart's TrendlineType parameter
 * set, and disables the field when item 0xA001 holds 5. The set is disposed on every path after it
 * is fetched. The steps match TrendlineForecastBackwardUpdater, which reads item 0xA006 instead.
 */
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using System.Globalization;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Updater.Chart
{
    class TrendlineForecastForwardUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            ITextEditable textEdit = widget as ITextEditable;
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramset = uiHelper.GetParameterSet((ParameterType)ParameterType.TrendlineType, -1, -1);
            if (paramset == null)
            {
                return;
            }

            int nCurSelType = (int)paramset.GetUInt(0xA001);
            // For stored type 5 the field is disabled and keeps its previous text; for any other
            // type it is enabled.
            if (nCurSelType == 5)
            {
                textEdit.IsEnabled = false;
                paramset.Dispose();
                paramset = null;
                return;
            }

            else
            {
                textEdit.IsEnabled = true;
            }

            if (paramset.ItemExist(0xA005))
            {
                double value = paramset.GetDouble(0xA005);
                string decimalString = "";
                // A multiple of 10 such as 30 gains the culture's decimal separator and a 0,
                // giving 30.0 with a period separator, while 7.5 is shown as 7.5.
                if (value % 10 == 0)
                {
                    decimalString = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
                }
                textEdit.Text = value.ToString() + decimalString;
            }
            paramset.Dispose();
            paramset = null;
        }
    }
}
