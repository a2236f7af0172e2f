/*
 * Keeps the error-bar controls in step with the current chart's ErrorBarType parameter set. Each
 * updater fetches a fresh set through the current frame's UI helper, reads one or more numbered
 * items from it, and disposes it before returning, so no set is kept between updates. The items
 * fill a zone caption, pick list entries and copy numbers into text fields. Only the text field
 * that matches the stored type is enabled. A missing frame, helper, set or item leaves the widget
 * as it was, or gives -1 for no selection.
 */
using System.Text;
using Hnc.Controls.Widgets;
using HwpAppModule;

namespace Hwp.Updater.Chart
{
    /// <summary>
    /// The check-style error-bar updaters override nothing; all their behavior comes from
    /// HwpCheckableUpdater.
    /// </summary>
    class ChartErrorBarNoneUpdater : HwpCheckableUpdater
    {
    }

    class ChartErrorBarStandardUpdater : HwpCheckableUpdater
    {
    }

    class ChartErrorBarPercentUpdater : HwpCheckableUpdater
    {
    }

    class ChartErrorBarDeviationUpdater : HwpCheckableUpdater
    {
    }

    class ChartErrorBarOptionUpdater : HwpCheckableUpdater
    {
    }

    /// <summary>
    /// Titles a zone with the horizontal or vertical error-bar string, chosen by item 0xA001.
    /// </summary>
    class ErrorBarZoneCaptionUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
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

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet((HwpAppModule.ParameterType)HwpAppModule.ParameterType.ErrorBarType, -1, -1);
            if (paramSet == null)
            {
                return;
            }
            // Every path after the set is obtained disposes it, including this early return when
            // the item is absent.
            if (!paramSet.ItemExist(0xA001))
            {
                paramSet.Dispose();
                paramSet = null;
                return;
            }
            int ret = (int)paramSet.GetUInt(0xA001);

            paramSet.Dispose();
            paramSet = null;

            string strTitle = string.Empty;
            // A stored 0 picks the horizontal caption; any other value, including values above 1,
            // picks the vertical one.
            if (ret == 0)
            {
                strTitle = HwpApp.StringManager.GetString("IDS_HorizontalErrorBar");
            }
            else
            {
                strTitle = HwpApp.StringManager.GetString("IDS_VerticalErrorBar");
            }

            // The caption is left unchanged when the widget is null or the string lookup returned
            // an empty result.
            if (widget != null && !string.IsNullOrEmpty(strTitle))
            {
                (widget as Zone).Caption = strTitle;
            }
        }
    }

    /// <summary>
    /// Returns item 0xA008 unchanged as the list index, or -1 when the frame, helper, set or item
    /// is missing.
    /// </summary>
    class ErrorBarDirectionUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return -1;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet((HwpAppModule.ParameterType)HwpAppModule.ParameterType.ErrorBarType, -1, -1);
            if (paramSet == null)
            {
                return -1;
            }

            if (!paramSet.ItemExist(0xA008))
            {
                paramSet.Dispose();
                paramSet = null;
                return -1;
            }

            int nSelect = (int)paramSet.GetUInt(0xA008);

            paramSet.Dispose();
            paramSet = null;

            return nSelect;
        }
    }

    /// <summary>
    /// Follows the same steps as ErrorBarDirectionUpdater but uses item 0xA002 as the list index.
    /// </summary>
    class ErrorBarEndStyleUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return -1;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet((HwpAppModule.ParameterType)HwpAppModule.ParameterType.ErrorBarType, -1, -1);
            if (paramSet == null)
            {
                return -1;
            }

            if (!paramSet.ItemExist(0xA002))
            {
                paramSet.Dispose();
                paramSet = null;
                return -1;
            }

            int nSelect = (int)paramSet.GetUInt(0xA002);

            paramSet.Dispose();
            paramSet = null;

            return nSelect;
        }
    }

    /// <summary>
    /// Selects the list entry for item 0xA003, after reordering the stored value into list order.
    /// </summary>
    class ErrorBarTypeUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return -1;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet((HwpAppModule.ParameterType)HwpAppModule.ParameterType.ErrorBarType, -1, -1);
            if (paramSet == null)
            {
                return -1;
            }

            if (!paramSet.ItemExist(0xA003))
            {
                paramSet.Dispose();
                paramSet = null;
                return -1;
            }

            int nSelect = (int)paramSet.GetUInt(0xA003);

            // Stored 0 is shown last at index 4, and stored 1 to 4 move up by one, so stored 2
            // selects index 1. Any value outside 0 to 4 passes through unchanged.
            switch (nSelect)
            {

                case 0:
                    nSelect = 4;
                    break;
                case 1:
                    nSelect = 0;
                    break;
                case 2:
                    nSelect = 1;
                    break;
                case 3:
                    nSelect = 2;
                    break;
                case 4:
                    nSelect = 3;
                    break;
            }

            paramSet.Dispose();
            paramSet = null;

            return nSelect;
        }
    }

    /// <summary>
    /// Copies up to three double items into text fields found by ID anywhere under the given
    /// widget; an absent item leaves its field untouched.
    /// </summary>
    class ErrorBarDefaultValueUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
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

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet((HwpAppModule.ParameterType)HwpAppModule.ParameterType.ErrorBarType, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            // One variable is reused for all three items, but each value is written to its field
            // right after it is read, so no field gets another item's number.
            double value = 0.0;

            if (paramSet.ItemExist(0xA004))
            {
                value = paramSet.GetDouble(0xA004);
                Hnc.Controls.Widgets.ITextEditable fvalue = widget.Find("IDC_ErrorBarTypeFixedValue", true) as Hnc.Controls.Widgets.ITextEditable;

                if (fvalue != null)
                {
                    // double.ToString uses the current culture, so the decimal separator follows
                    // the user's locale.
                    fvalue.Text = value.ToString();
                }
            }

            if (paramSet.ItemExist(0xA005))
            {
                value = paramSet.GetDouble(0xA005);

                Hnc.Controls.Widgets.ITextEditable percent = widget.Find("IDC_ErrorBarTypePercent", true) as Hnc.Controls.Widgets.ITextEditable;

                if (percent != null)
                {
                    percent.Text = value.ToString();
                }
            }

            if (paramSet.ItemExist(0xA006))
            {
                value = paramSet.GetDouble(0xA006);

                Hnc.Controls.Widgets.ITextEditable stddev = widget.Find("IDC_ErrorBarTypeStandardDeviation", true) as Hnc.Controls.Widgets.ITextEditable;

                if (stddev != null)
                {
                    stddev.Text = value.ToString();
                }
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }

    /// <summary>
    /// Enables the field only when item 0xA003 holds 1. This checks the stored value, which
    /// ErrorBarTypeUpdater shows at list index 0, not the list index itself.
    /// </summary>
    class ErrorBarTypeFixedValueUpdater : HwpUpdater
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

            HncParameterSetModule.HncParameterSet paramset = uiHelper.GetParameterSet((HwpAppModule.ParameterType)HwpAppModule.ParameterType.ErrorBarType, -1, -1);
            if (paramset == null)
            {
                return;
            }

            // For any stored value other than 1 the field is disabled and its text is left as it
            // was.
            int nCurSelType = (int)paramset.GetUInt(0xA003);
            if (nCurSelType != 1)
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

            paramset.Dispose();
            paramset = null;
        }
    }

    /// <summary>
    /// Same rule as ErrorBarTypeFixedValueUpdater, but the field is enabled only for stored type 2,
    /// which is list index 1.
    /// </summary>
    class ErrorBarTypePercentUpdater : HwpUpdater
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

            HncParameterSetModule.HncParameterSet paramset = uiHelper.GetParameterSet((HwpAppModule.ParameterType)HwpAppModule.ParameterType.ErrorBarType, -1, -1);
            if (paramset == null)
            {
                return;
            }

            int nCurSelType = (int)paramset.GetUInt(0xA003);
            if (nCurSelType != 2)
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

            paramset.Dispose();
            paramset = null;
        }
    }

    /// <summary>
    /// Enabled only for stored type 3, which ErrorBarTypeUpdater shows at list index 2.
    /// </summary>
    class ErrorBarTypeStandardDeviationUpdater : HwpUpdater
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

            HncParameterSetModule.HncParameterSet paramset = uiHelper.GetParameterSet((HwpAppModule.ParameterType)HwpAppModule.ParameterType.ErrorBarType, -1, -1);
            if (paramset == null)
            {
                return;
            }

            int nCurSelType = (int)paramset.GetUInt(0xA003);
            if (nCurSelType != 3)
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

            paramset.Dispose();
            paramset = null;
        }
    }

}
