/*
 * Runs the chart trendline commands. A shared base asks the user which series to analyse and opens
 * the property pane at the matching analysis tab. ChartTrendlineBaseActor loads the default set
 * for a fixed action id, classifies the chart form, optionally prompts for a series, marks whether
 * options were requested, and executes. The linear, exponential, linear forecast and moving
 * average actors differ only in the id they pass. The option actor inherits the linear id and adds
 * the pane.
 */
using HncParameterSetModule;

using Hnc.Office.Dlg;
using HwpEngineWrapper;
using HwpAppModule;

namespace Hwp.Actor
{
    class ChartAnalyzeLineBaseActor : HwpFrameActor
    {
        /// <summary>
        /// Returns true only when the dialog is confirmed; cancelling returns false and leaves set
        /// untouched.
        /// </summary>
        protected bool ShowSelectSeriesDlg(HncParameterSet set, bool isTrendline)
        {
            AddTrendlineDlg dlg = new AddTrendlineDlg(
                HwpApp.ControlEngine, HwpDialogModule.HwpDlgId.DLG_SERIES_SELECT,
                isTrendline
            );

            dlg.Set = set;
            if (dlg.ShowDialog() == true)
            {
                // When the dialog's set holds item 0, its value is copied into item 28673 of the
                // caller's set as the chosen series; when it is absent, confirmation still returns
                // true without a series entry.
                if (dlg.Set.ItemExist(0))
                {
                    int index = dlg.Set.GetInt(0);  // 시리즈 선택 동작
                    set.SetUInt(28673, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, index);
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Makes the object property pane visible and selects the IDC_Trendline or IDC_ErrorBar tab
        /// of its shape property tab control.
        /// </summary>
        protected void ShowWorkspace(bool isTrendline)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            var fw = hwpFrame.FrameWindow;
            if (fw != null)
            {
                var mgr = fw.WorkspaceManager;
            }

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

            if (tab == null)
                return;

            string viewName = isTrendline ? "IDC_Trendline" : "IDC_ErrorBar";

            // 현재 분석선 탭이 사용자 에러 막대 옵션의 10번째 탭이었는데,
            // 차트 분석선 버튼에서도 myworkspace에서 찾는 관계로 다른 탭들의 존재여부를 무시하고, 찾던것을, 선택되는 탭 위치를 강제 지정해준다.(10번째에서 6으로)
            int i = 6;
            // Children before index 6 are never checked, so a matching tab at a lower index leaves
            // the current selection unchanged.
            for (; i < tab.Children.Count; i++)
            {
                if (tab.Children[i].Id == viewName)
                {
                    tab.SelectedIndex = i;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Shared run logic for trendline actors, keyed on the action id each subclass passes to its
    /// constructor.
    /// </summary>
    class ChartTrendlineBaseActor : ChartAnalyzeLineBaseActor
    {
        protected int actionID;

        protected ChartTrendlineBaseActor(int actionID)
            : base()
        {
            this.actionID = actionID;
        }

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // Option mode is decided by runtime type; subclasses of ChartTrendlineOptionActor
            // count as option mode too.
            bool isOption = this is ChartTrendlineOptionActor;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            HwpUIHelper helper = hwpFrame.GetUIHelper();
            if (helper == null)
                return false;

            HncAction action = HwpActionManager.GetInstance().CreateAction(actionID);
            if (action == null)
                return false;

            HncParameterSet set = new HncParameterSet(HncParamSetType.HWP_Set_Chart_Trendline);

            if (!action.GetDefault(set))
                return false;

            int form = helper.GetSelectedChartForm();
            bool isScatterType = false;
            bool isRadarType = false;
            // Forms in [100, 360) count as scatter and forms in [10000, 36000) as radar; for
            // example 20000 is radar here.
            if (form >= 100 && form < 360)
            {
                isScatterType = true;
            }
            else if (form >= 10000 && form < 36000)
            {
                isRadarType = true;
            }

            bool bRet = true;
            if (!isScatterType && !isRadarType && (helper.GetChartSeriesCount() > 1))
            {
                if (ShowSelectSeriesDlg(set, true) == false)
                {
                    return false;
                }
            }

            // The option flag is written whether or not the action will execute.
            set.SetUInt((uint)HncItemType.HWP_Item_Chart_Trendline_IsSelectOption, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, isOption ? 1u : 0u);

            // Radar charts in option mode skip Execute and only open the pane, with bRet left at
            // true.
            if (!isRadarType || (!isOption))
            {
                // With exactly one series, index 0 is set explicitly, since no dialog was shown to
                // choose it.
                if (helper.GetChartSeriesCount() == 1)
                {
                    set.SetUInt((uint)HncItemType.HWP_Item_CHART_SERIES_INDEX, (uint)HncSetPropType.HWP_SP_VALUETYPE_DEFAULT, 0);
                }

                bRet = action.Execute(set);
            }

            if (isOption)
            {
                ShowWorkspace(true);
            }

            return bRet;
        }
    }

    class ChartTrendlineNoneActor : HwpActor
    {
    }

    class ChartTrendlineLinearActor : ChartTrendlineBaseActor
    {
        public ChartTrendlineLinearActor()
            : base(47670)
        {
        }
    }

    class ChartTrendlineExpActor : ChartTrendlineBaseActor
    {
        public ChartTrendlineExpActor()
            : base(47671)
        {
        }
    }

    class ChartTrendlineLinearForecastActor : ChartTrendlineBaseActor
    {
        public ChartTrendlineLinearForecastActor()
            : base(47672)
        {
        }
    }

    class ChartTrendlineMovingAvgActor : ChartTrendlineBaseActor
    {
        public ChartTrendlineMovingAvgActor()
            : base(47673)
        {
        }
    }

    /// <summary>
    /// Runs with the linear action id; the type check in OnRun is what makes it also open the
    /// options pane.
    /// </summary>
    class ChartTrendlineOptionActor : ChartTrendlineLinearActor
    {
    }
}
