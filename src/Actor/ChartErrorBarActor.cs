/*
 * Binds chart analysis controls for error bars, up/down bars and trendlines to editing engine
 * actions. The empty classes derived from HwpActor add nothing and run on base behaviour alone.
 * The two option actors load a default HWP_Set_Chart_Trendline set and execute the action. The
 * error bar option actor may also ask which series to use before executing, and then opens the
 * object property pane. The select actors turn a list index into a HWP_Set_Shape set holding one
 * nested sub-set and hand it back to their base class. The frame actors read a value from the
 * sender widget, build the same nested shape, run it through ExecuteSetAction and then dispose
 * both sets.
 */
using HwpEngineWrapper;
using HwpAppModule;

using HncParameterSetModule;

namespace Hwp.Actor
{
    class ChartErrorBarNoneActor : HwpActor
    {
    }

    class ChartErrorBarStandardActor : HwpActor
    {
    }

    class ChartErrorBarPercentActor : HwpActor
    {
    }

    class ChartErrorBarDeviationActor : HwpActor
    {
    }

    /// <summary>
    /// Opens error bar options for the selected chart, reusing ShowSelectSeriesDlg and
    /// ShowWorkspace from ChartAnalyzeLineBaseActor; unlike ChartTrendlineBaseActor it creates the
    /// action from ActionId rather than from a constructor argument.
    /// </summary>
    class ChartErrorBarOptionActor : ChartAnalyzeLineBaseActor
    {
        /// <summary>
        /// Steps are: load the action's default set, classify the chart form, ask for a series when
        /// needed, execute, then show the error bar tab of the property pane.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // A missing frame, UI helper, action or default set ends the run with false before any
            // dialog opens or anything executes.
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            HwpUIHelper helper = hwpFrame.GetUIHelper();
            if (helper == null)
                return false;

            HncAction action = HwpActionManager.GetInstance().CreateAction(ActionId);
            if (action == null)
                return false;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Chart_Trendline);
            if (!action.GetDefault(set))
                return false;

            // Forms in [100, 360) take the scatter path and forms in [36000, 40000) the radar
            // path; for example 250 is scatter, 37000 is radar and 500 is neither. The radar range
            // here differs from the [10000, 36000) range used in ChartTrendlineBaseActor.
            int form = helper.GetSelectedChartForm();
            bool isScatterType = false;
            bool isRadarType = false;
            if (form >= 100 && form < 360)
            {
                isScatterType = true;
            }
            else if (form >= 36000 && form < 40000)
            {
                isRadarType = true;
            }

            bool bRet = true;
            // The series dialog appears only for charts that are neither scatter nor radar and
            // have more than one series; cancelling it returns false, so nothing executes and the
            // pane stays as it was.
            if (!isScatterType && !isRadarType && (helper.GetChartSeriesCount() > 1))
            {
                bRet = ShowSelectSeriesDlg(set, false);
                if (!bRet)
                    return bRet;
            }

            // For radar forms Execute is skipped and bRet keeps its initial true, so the run still
            // reports success and opens the pane.
            if (!isRadarType)
                bRet = action.Execute(set);

            // Passing false makes ShowWorkspace select the IDC_ErrorBar tab rather than
            // IDC_Trendline.
            ShowWorkspace(false);
            return bRet;
        }
    }


    class ChartLineNoneActor : HwpActor
    {
    }

    class ChartDropLineActor : HwpActor
    {
    }

    class ChartHightLowLineActor : HwpActor
    {
    }

    class ChartSeriesLineActor : HwpActor
    {
    }

    class ChartDropHightLowLineActor : HwpActor
    {
    }

    class ChartUpDownBarActor : HwpActor
    {
    }

    class ChartUpDownBarNoneActor : HwpActor
    {
    }

    /// <summary>
    /// Runs the up/down bar option action with its default values unchanged, then brings up the
    /// object property pane; there is no series dialog and no chart form check.
    /// </summary>
    class ChartUpDownBarOptionActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            HwpUIHelper helper = hwpFrame.GetUIHelper();
            if (helper == null)
                return false;

            HncAction action = HwpActionManager.GetInstance().CreateAction(ActionId);
            if (action == null)
                return false;

            // The default values are loaded into a HWP_Set_Chart_Trendline set, the same set type
            // the trendline and error bar option actors use.
            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Chart_Trendline);
            if (!action.GetDefault(set))
                return false;

            bool bRet = action.Execute(set);
            // Pane handling happens only when Execute succeeded; a failed action returns false at
            // once.
            if (bRet)
            {
                var fw = hwpFrame.FrameWindow;
                if (fw != null)
                {
                    var mgr = fw.WorkspaceManager;
                }

                // The object property workspace item is looked up without recursion and made
                // visible before its shape property child is searched recursively.
                var itemView = fw.WorkspaceManager.Find("IDC_ObjectProperty", false) as Hnc.Controls.Views.WorkspaceItem;
                if (itemView != null)
                {
                    itemView.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Show;
                }

                var objView = itemView.Find("IDC_ShapeProperty", true);
                Hnc.Controls.Widgets.Tab tab = null;
                if (objView is Hnc.Controls.Widgets.Tab)
                {
                    tab = objView as Hnc.Controls.Widgets.Tab;
                }

                // A missing IDC_ShapeProperty tab turns the result into false even though the
                // action has already executed.
                if (tab == null)
                    return false;
            }

            return bRet;
        }
    }


    /// <summary>
    /// Chooses the trendline type from a list; the selected index is stored directly as the type
    /// value.
    /// </summary>
    class TrendlineTypeActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // An index of -1 means nothing is selected, and null is returned instead of a set.
            if (itemIndex == -1)
                return null;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            // Index 3 also seeds Order with 2 and index 5 seeds Period with 2, matching the type
            // values that TrendlinePolynomialOrderActor and TrendlineMovingAvgPeriodActor send
            // alongside their spin values. For example, itemIndex 3 yields TrendlineType 3 and
            // Order 2; itemIndex 1 yields only TrendlineType 1.
            if (itemIndex == 3)
            {
                subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_Order, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 2);
            }
            else if (itemIndex == 5)
            {
                subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_Period, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 2);
            }
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_TrendlineType, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, (uint)itemIndex);
            // The sub-set is nested under HWP_Item_Add_TrendLine_SettingInfo, the same item every
            // trendline actor in this file fills.
            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);
            return set;
        }
    }

    /// <summary>
    /// Applies the polynomial order typed into a spin control to the selected trendline.
    /// </summary>
    class TrendlinePolynomialOrderActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            // Only a Spin sender is accepted; any other sender returns false without building a
            // set.
            Hnc.Controls.Widgets.Spin spin = args.Sender as Hnc.Controls.Widgets.Spin;
            if (spin == null)
                return false;

            // The cast truncates toward zero, so a spin value of 2.7 is sent as order 2.
            int nValue = (int)spin.Value;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            // The type is forced to 3 together with the order, so changing the order also switches
            // the trendline to that type.
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_TrendlineType, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 3);
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_Order, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, nValue);
            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            // Both sets must stay alive until ExecuteSetAction returns; afterwards they are
            // disposed, nested sub-set first.
            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Applies the moving average period from a spin control, sending type 5 with the period, the
    /// counterpart of the polynomial order actor above.
    /// </summary>
    class TrendlineMovingAvgPeriodActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            Hnc.Controls.Widgets.Spin spin = args.Sender as Hnc.Controls.Widgets.Spin;
            if (spin == null)
                return false;

            // As with the order, the spin value is truncated to an int, so 3.9 becomes period 3.
            int nValue = (int)spin.Value;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_TrendlineType, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 5);
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_Period, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, nValue);
            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Chooses between an automatic and a custom trendline name from a two-entry list.
    /// </summary>
    class TrendlineNameActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            // Index 0 sets IsAuto to 1 and index 1 sets IsAuto to 0; both also clear Name. Any
            // other non-negative index still returns a set, with an empty sub-set attached.
            if (itemIndex == 0)
            {
                subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_IsAuto, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 1);
                subSet.SetString((uint)HncItemType.HWP_Item_AddTrendLine_Name, "");
            }
            else if (itemIndex == 1)
            {
                subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_IsAuto, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 0);
                subSet.SetString((uint)HncItemType.HWP_Item_AddTrendLine_Name, "");
            }

            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);
            return set;
        }
    }

    /// <summary>
    /// Sends the text typed by the user as a custom trendline name and turns off automatic naming
    /// in the same set.
    /// </summary>
    class TrendlineCustomNameActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            Hnc.Controls.Widgets.ITextEditable textable = args.Sender as Hnc.Controls.Widgets.ITextEditable;
            if (textable == null)
                return false;

            // The text goes to the engine as is, including an empty string.
            string name = textable.Text;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_IsAuto, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 0);
            subSet.SetString((uint)HncItemType.HWP_Item_AddTrendLine_Name, name);

            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Sets how far the trendline is forecast forward from the number typed into a text control.
    /// </summary>
    class TrendlineForecastForwardActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            Hnc.Controls.Widgets.ITextEditable textable = args.Sender as Hnc.Controls.Widgets.ITextEditable;
            if (textable == null)
                return false;

            double value = 0;
            // double.TryParse uses the current culture here; text that does not parse, such as an
            // empty box, returns false and sends nothing.
            if (!double.TryParse(textable.Text, out value))
                return false;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            // Forward is written as a double with the POINT_F value type; no range check is made,
            // so negative values pass through.
            subSet.SetDouble((uint)HncItemType.HWP_Item_AddTrendLine_Forward, (uint)HncSetPropType.HWP_SP_VALUETYPE_POINT_F, value);

            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Backward counterpart of TrendlineForecastForwardActor, writing the parsed value to
    /// HWP_Item_AddTrendLine_Backward.
    /// </summary>
    class TrendlineForecastBackwardActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            Hnc.Controls.Widgets.ITextEditable textable = args.Sender as Hnc.Controls.Widgets.ITextEditable;
            if (textable == null)
                return false;

            double value = 0;
            if (!double.TryParse(textable.Text, out value))
                return false;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            subSet.SetDouble((uint)HncItemType.HWP_Item_AddTrendLine_Backward, (uint)HncSetPropType.HWP_SP_VALUETYPE_POINT_F, value);

            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Turns the trendline intercept on or off from a check control.
    /// </summary>
    class TrendlineInterceptActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            Hnc.Controls.Widgets.ICheckable checkable = args.Sender as Hnc.Controls.Widgets.ICheckable;
            if (checkable == null)
                return false;

            // IsChecked is compared with true, so a null (indeterminate) state is sent as 0, the
            // same as unchecked.
            bool bUse = checkable.IsChecked == true;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_UseIntercept, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, bUse ? 1u : 0u);

            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Sends a typed intercept value and always sets UseIntercept to 1 with it, so entering a value
    /// also turns the intercept on.
    /// </summary>
    class TrendlineInterceptValueActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            Hnc.Controls.Widgets.ITextEditable textable = args.Sender as Hnc.Controls.Widgets.ITextEditable;
            if (textable == null)
                return false;

            double value = 0;
            // Text that does not parse returns false and leaves both UseIntercept and the
            // intercept value unchanged.
            if (!double.TryParse(textable.Text, out value))
                return false;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_UseIntercept, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 1);
            subSet.SetDouble((uint)HncItemType.HWP_Item_AddTrendLine_Intercept, (uint)HncSetPropType.HWP_SP_VALUETYPE_POINT_F, value);

            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Shows or hides the trendline equation in the chart from a check control; a null check state
    /// counts as off.
    /// </summary>
    class TrendlineDisplayEquationActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            Hnc.Controls.Widgets.ICheckable checkable = args.Sender as Hnc.Controls.Widgets.ICheckable;
            if (checkable == null)
                return false;

            bool bShow = checkable.IsChecked == true;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_DisplayEquationInChart, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, bShow ? 1u : 0u);

            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Shows or hides the R-squared value in the chart from a check control; a null check state
    /// counts as off.
    /// </summary>
    class TrendlineDisplayRSquaredActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            Hnc.Controls.Widgets.ICheckable checkable = args.Sender as Hnc.Controls.Widgets.ICheckable;
            if (checkable == null)
                return false;

            bool bShow = checkable.IsChecked == true;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_AddTrendLine);
            subSet.SetUInt((uint)HncItemType.HWP_Item_AddTrendLine_DisplayRSquared, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, bShow ? 1u : 0u);

            set.SetItemSet((uint)HncItemType.HWP_Item_Add_TrendLine_SettingInfo, subSet);

            bool bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Passes the selected list index straight through as the error bar visual style, nested under
    /// HWP_Item_Chart_Trendline_ErrorBarInfo.
    /// </summary>
    class ErrorBarDirectionActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_ErrorBar);

            subSet.SetUInt((uint)HncItemType.HWP_Item_ErrorBar_VisualStyle, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, (uint)itemIndex);
            set.SetItemSet((uint)HncItemType.HWP_Item_Chart_Trendline_ErrorBarInfo, subSet);
            return set;
        }
    }

    /// <summary>
    /// Passes the selected list index straight through as the error bar end style; -1 again means
    /// no selection and yields null.
    /// </summary>
    class ErrorBarEndStyleActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_ErrorBar);

            subSet.SetUInt((uint)HncItemType.HWP_Item_ErrorBar_EndStyle, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, (uint)itemIndex);
            set.SetItemSet((uint)HncItemType.HWP_Item_Chart_Trendline_ErrorBarInfo, subSet);
            return set;
        }
    }

    /// <summary>
    /// Maps the error bar type list position to a HncErrorBarType value before storing it.
    /// </summary>
    class ErrorBarTypeActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_ErrorBar);

            // Positions 0 to 4 map to fixed value, percentage, standard deviation, error range and
            // auto. Any other index is stored unchanged as the raw type value.
            switch (itemIndex)
            {
                case 0:
                    itemIndex = (int)HncErrorBarType.HNCERRORBAR_FIXEDVALUE;
                    break;
                case 1:
                    itemIndex = (int)HncErrorBarType.HNCERRORBAR_PERCENTAGE;
                    break;
                case 2:
                    itemIndex = (int)HncErrorBarType.HNCERRORBAR_STDDEV;
                    break;
                case 3:
                    itemIndex = (int)HncErrorBarType.HNCERRORBAR_ERRORRANGE;
                    break;
                case 4:
                    itemIndex = (int)HncErrorBarType.HNCERRORBAR_AUTO;
                    break;
            }

            subSet.SetUInt((uint)HncItemType.HWP_Item_ErrorBar_ErrorBarType, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, (uint)itemIndex);
            set.SetItemSet((uint)HncItemType.HWP_Item_Chart_Trendline_ErrorBarInfo, subSet);
            return set;
        }
    }

    /// <summary>
    /// Applies a fixed error amount typed by the user and switches the error bar type to fixed
    /// value in the same set.
    /// </summary>
    class ErrorBarTypeFixedValueActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            // The UI helper is not used further here, but without one the run returns false.
            HwpUIHelper helper = hwpFrame.GetUIHelper();
            if (helper == null)
                return false;

            Hnc.Controls.Widgets.ITextEditable textable = args.Sender as Hnc.Controls.Widgets.ITextEditable;
            if (textable == null)
                return false;

            double dData;
            bool bRet = double.TryParse(textable.Text, out dData);
            // Unlike the trendline actors, text that does not parse returns true, so the run
            // counts as handled while nothing is sent.
            if (!bRet)
            {
                return true;
            }

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_ErrorBar);

            // Type and amount travel together, so typing a number also selects the fixed value
            // type.
            subSet.SetUInt((uint)HncItemType.HWP_Item_ErrorBar_ErrorBarType, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, (uint)HncErrorBarType.HNCERRORBAR_FIXEDVALUE);
            subSet.SetDouble((uint)HncItemType.HWP_Item_ErrorBar_FixedValue, (uint)HncSetPropType.HWP_SP_VALUETYPE_POINT_F, dData);
            set.SetItemSet((uint)HncItemType.HWP_Item_Chart_Trendline_ErrorBarInfo, subSet);

            bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Same flow as ErrorBarTypeFixedValueActor, but sets the percentage type and writes the parsed
    /// number to HWP_Item_ErrorBar_Percentage.
    /// </summary>
    class ErrorBarTypePercentActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            HwpUIHelper helper = hwpFrame.GetUIHelper();
            if (helper == null)
                return false;

            Hnc.Controls.Widgets.ITextEditable textable = args.Sender as Hnc.Controls.Widgets.ITextEditable;
            if (textable == null)
                return false;

            double dData;
            bool bRet = double.TryParse(textable.Text, out dData);
            if (!bRet)
            {
                return true;
            }

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_ErrorBar);

            subSet.SetUInt((uint)HncItemType.HWP_Item_ErrorBar_ErrorBarType, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, (uint)HncErrorBarType.HNCERRORBAR_PERCENTAGE);
            subSet.SetDouble((uint)HncItemType.HWP_Item_ErrorBar_Percentage, (uint)HncSetPropType.HWP_SP_VALUETYPE_POINT_F, dData);
            set.SetItemSet((uint)HncItemType.HWP_Item_Chart_Trendline_ErrorBarInfo, subSet);

            bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }

    /// <summary>
    /// Same flow as ErrorBarTypeFixedValueActor, but sets the standard deviation type and writes
    /// the parsed number to HWP_Item_ErrorBar_StandardDeviation.
    /// </summary>
    class ErrorBarTypeStandardDeviationActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            HwpUIHelper helper = hwpFrame.GetUIHelper();
            if (helper == null)
                return false;

            Hnc.Controls.Widgets.ITextEditable textable = args.Sender as Hnc.Controls.Widgets.ITextEditable;
            if (textable == null)
                return false;

            double dData;
            bool bRet = double.TryParse(textable.Text, out dData);
            if (!bRet)
            {
                return true;
            }

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Shape);
            HncParameterSet subSet = new HncParameterSet(HncParamSetType.HWP_Set_Data_ErrorBar);

            subSet.SetUInt((uint)HncItemType.HWP_Item_ErrorBar_ErrorBarType, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, (uint)HncErrorBarType.HNCERRORBAR_STDDEV);
            subSet.SetDouble((uint)HncItemType.HWP_Item_ErrorBar_StandardDeviation, (uint)HncSetPropType.HWP_SP_VALUETYPE_POINT_F, dData);
            set.SetItemSet((uint)HncItemType.HWP_Item_Chart_Trendline_ErrorBarInfo, subSet);

            bRet = hwpFrame.ExecuteSetAction(ActionId, set);

            subSet.Dispose();
            subSet = null;

            set.Dispose();
            set = null;

            return bRet;
        }
    }
}
