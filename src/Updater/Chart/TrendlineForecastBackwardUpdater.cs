/*
 * Refreshes trendline controls from the current chart's TrendlineType parameter set.
 * TrendlineForecastBackwardUpdater fills a text field from item 0xA006, and the updaters nested
 * inside it handle the intercept check box, the intercept value field and two display check boxes.
 * Each update fetches a fresh set through the current frame's UI helper, reads item 0xA001 to
 * decide which controls apply, and disposes the set before returning. Stored type 5 disables the
 * forecast field and both display boxes, and types 2 to 5 disable the intercept controls.
 */
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using System.Globalization;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Updater.Chart
{
    class TrendlineForecastBackwardUpdater : HwpUpdater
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

            // For stored type 5 the field is disabled and keeps its previous text.
            int nCurSelType = (int)paramset.GetUInt(0xA001);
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

            // Text is written only when item 0xA006 exists; otherwise the field stays enabled with
            // its previous text.
            if (paramset.ItemExist(0xA006))
            {
                double value = paramset.GetDouble(0xA006);
                string decimalString = "";
                // A multiple of 10 gains the culture's decimal separator and a 0, so 20 shows as
                // 20.0 with a period separator and 0 as 0.0, while 5 stays 5 and 12.5 stays 12.5.
                if (value % 10 == 0)
                {
                    decimalString = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
                }
                textEdit.Text = value.ToString() + decimalString;
            }
            paramset.Dispose();
            paramset = null;
        }

        /// <summary>
        /// Declared inside TrendlineForecastBackwardUpdater; nested types with no access modifier
        /// are private to their enclosing class.
        /// </summary>
        class TrendlineInterceptUpdater : HwpUpdater
        {
            protected override void OnUpdate(Widget widget, int flag)
            {
                Check checkBox = widget as Check;
                if (checkBox == null)
                {
                    return;
                }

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

                // The box mirrors item 0xA007, where 1 means checked, before its enabled state is
                // chosen, so a disabled box still shows the stored state.
                int nCurSelType = (int)paramset.GetUInt(0xA001);
                bool bState = paramset.GetUInt(0xA007) == 1 ? true : false;//교차점

                checkBox.IsChecked = bState;

                // Stored types 2, 3, 4 and 5 disable the box; any other type, including 0 and 1,
                // enables it.
                if (nCurSelType == 2 || nCurSelType == 3 || nCurSelType == 4 || nCurSelType == 5)
                {
                    checkBox.IsEnabled = false;
                    paramset.Dispose();
                    paramset = null;
                    return;
                }
                else
                {
                    checkBox.IsEnabled = true;
                }
                paramset.Dispose();
                paramset = null;
            }
        }

        class TrendlineInterceptValueUpdater : HwpUpdater
        {
            protected override void OnUpdate(Widget widget, int flag)
            {
                ITextEditable textEdit = widget as ITextEditable;
                if (textEdit == null)
                {
                    return;
                }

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
                bool bState = paramset.GetUInt(0xA007) == 1 ? true : false;//교차점

                // When item 0xA007 is set, item 0xA008 is shown with one to four decimals, so 2
                // becomes 2.0 and 1.23456 becomes 1.2346. Otherwise the field shows 0.0 and is
                // disabled.
                if (bState)
                {
                    double dValue = paramset.GetDouble(0xA008);

                    textEdit.Text = string.Format("{0:0.0###}", dValue);
                    textEdit.IsEnabled = true;
                }
                else
                {
                    textEdit.Text = "0.0";
                    textEdit.IsEnabled = false;
                }

                // This check runs after the one above, so types 2 to 5 disable the field even when
                // item 0xA007 is set.
                if (nCurSelType == 2 || nCurSelType == 3 || nCurSelType == 4 || nCurSelType == 5)
                {
                    textEdit.IsEnabled = false;
                }

                paramset.Dispose();
                paramset = null;
            }
        }

        /// <summary>
        /// For stored type 5 the box is disabled and its checked state is left as it was; for any
        /// other type it is enabled and mirrors item 0xA009.
        /// </summary>
        class TrendlineDisplayEquationUpdater : HwpUpdater
        {
            protected override void OnUpdate(Widget widget, int flag)
            {
                Check checkBox = widget as Check;
                if (checkBox == null)
                {
                    return;
                }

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
                if (nCurSelType == 5)
                {
                    checkBox.IsEnabled = false;
                    paramset.Dispose();
                    paramset = null;
                    return;
                }
                else
                {
                    checkBox.IsEnabled = true;
                }

                bool bState = paramset.GetUInt(0xA009) == 1 ? true : false;//추세선 방정식
                checkBox.IsChecked = bState;

                paramset.Dispose();
                paramset = null;
            }
        }

        /// <summary>
        /// Same rule as TrendlineDisplayEquationUpdater, but the box mirrors item 0xA00a.
        /// </summary>
        class TrendlineDisplayRSquaredUpdater : HwpUpdater
        {
            protected override void OnUpdate(Widget widget, int flag)
            {
                Check checkBox = widget as Check;
                if (checkBox == null)
                {
                    return;
                }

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
                if (nCurSelType == 5)
                {
                    checkBox.IsEnabled = false;
                    paramset.Dispose();
                    paramset = null;
                    return;
                }
                else
                {
                    checkBox.IsEnabled = true;
                }

                bool bState = paramset.GetUInt(0xA00a) == 1 ? true : false;
                checkBox.IsChecked = bState;

                paramset.Dispose();
                paramset = null;
            }
        }
    }
}
