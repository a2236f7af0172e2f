/*
 * Refreshes chart option controls from the current document state. Each updater's OnUpdate takes
 * the widget it is bound to and walks from the current frame to its UI helper. It then reads one
 * parameter set (chart option data, legend data or chart data) and writes a value, checked state,
 * selected index, visibility or enabled flag onto the widget. The updaters keep no state of their
 * own: every call starts again from HwpFrameManager.Instance.Current. A missing widget, frame,
 * helper or parameter set makes a method return without touching the widget, and each parameter
 * set fetched is disposed before the method ends.
 */
using System;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.Properties;
using HwpAppModule;
using HncParameterSetModule;
using System.Windows.Controls; 
using Visibility = Hnc.Controls.AttrType.Visibility;

namespace Hwp.Updater.Chart
{
    #region Updater ...
   
    //   차트옵션 메뉴 - 계열간겹침
    ///////////////////////////////////////////////////////////////////////////
    internal class GapWidthUpdater : HwpUpdater
    {
        /// <summary>
        /// Shows the overlap value from the chart option data in a numeric widget, scaled from a
        /// stored fraction to a percent. A widget that is not INumberEditable is left unchanged,
        /// but the parameter set is still fetched, read and disposed for it.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            // The null widget check comes first, before any frame or helper lookup, so nothing is
            // fetched when there is nothing to update.
            if (widget == null)
            {
                return;
            }

            // The frame is looked up on every call and never cached, so the widget follows
            // whichever frame is current when the update runs. With no current frame the widget
            // keeps whatever value it showed before.
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            // The helper is the single source for every read in this file: parameter sets, the
            // selected chart form and the series count all come through it.
            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }  

            // The same call shape, with the two -1 arguments passed as they stand, is used by
            // every updater here that reads a set. A null result returns before anything is
            // written, so that path has nothing to dispose.
            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartOptionData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 계열간 겹침
            float sammId = 0.0f;
            // If the item is absent, sammId keeps its 0 default and the widget is set to 0. The
            // old value is not kept, so this looks the same as a stored overlap of zero.
            if (pParam.ItemExist((int)CommandStringDefine.ChartOptionItemType_e.OVERLAP_OF_CHART))
            {
                // Worked example: a stored 0.25 becomes 25 after the scaling below, and -1.0
                // becomes -100. No clamping is done, so whatever range the stored data holds
                // reaches the widget multiplied by 100.
                sammId = pParam.GetFloat((int)CommandStringDefine.ChartOptionItemType_e.OVERLAP_OF_CHART);

                // 계열간겹침 기본값 %값이므로, 100을 곱한다.
                sammId = sammId * 100.0f;
                
            }

            // The cast is made only after the read, so a non-numeric widget still costs one fetch
            // and one dispose.
            INumberEditable gapWidthable = widget as INumberEditable;
            if (gapWidthable != null)
            {
                gapWidthable.Value = System.Convert.ToDouble(sammId);
            }

            // dispose
            pParam.Dispose();
            // Clearing the local has no effect outside this method. The Dispose call is what
            // releases the set, and it runs on every path that obtained one.
            pParam = null;
        }
    }

    //   차트옵션 메뉴 - 첫 조각의 각도 설정
    ///////////////////////////////////////////////////////////////////////////
    internal class AngleOfFirstSlideUpdater : HwpUpdater
    {
        /// <summary>
        /// Shows the first-slice angle from the chart option data in a numeric widget. Unlike the
        /// percent updaters around it, this one passes the stored float through unscaled, so a
        /// stored 90 is shown as 90.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }  
           
            // This is the same chart option data set read by the overlap, explosion, hole-size and
            // second-plot updaters. Each of them fetches it with its own call and disposes it
            // itself; nothing is shared between updaters.
            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartOptionData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 첫번째 조각 각도
            float sammId = 0.0f;
            // An absent item leaves 0 in place, so the widget then shows an angle of 0 rather than
            // its previous value.
            if (pParam.ItemExist((int)CommandStringDefine.ChartOptionItemType_e.ANGLE_OF_FIRST_PIECE))
            {
                sammId = pParam.GetFloat((int)CommandStringDefine.ChartOptionItemType_e.ANGLE_OF_FIRST_PIECE);
            }

            INumberEditable firstAngleable = widget as INumberEditable;
            if (firstAngleable != null)
            {
                // The value is assigned even if it equals the widget's current value; no
                // comparison is made first.
                firstAngleable.Value = sammId;
            }

            // dispose
            pParam.Dispose();
            // The set is disposed only after the value is written. The float read above is a value
            // type, so the write does not depend on the set staying alive.
            pParam = null;
        }
    }

    //   차트옵션 메뉴 - 분리량 %
    ///////////////////////////////////////////////////////////////////////////
    internal class PieExplosionUpdater : HwpUpdater
    {
        /// <summary>
        /// Enables the explosion control only when the selected chart form, offset by 100, equals
        /// the last series index. It then shows the stored separation amount as a percent. When the
        /// widget is disabled, the method returns before the parameter set is fetched, so the
        /// widget keeps the value it showed last.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }   
                      
            // The form is read from the helper, not from a parameter set. This lets the enable
            // decision be made before any set is fetched and needs disposing.
            int id = hwpUIHelper.GetSelectedChartForm();
            
            // Worked example: form 103 gives 3. The widget is enabled only when
            // GetChartSeriesCount returns 4. Form 103 with 2 series compares 3 against 1 and
            // disables the widget.
            int pie = id - 100;
            if (pie != (hwpUIHelper.GetChartSeriesCount() - 1))
            {
                // Returning here skips the value read entirely. The else branch below re-enables a
                // widget that an earlier update had disabled, so enabling is recomputed on every
                // call.
                widget.IsEnabled = false;
                return;
            }
            else
            {
                widget.IsEnabled = true;
            }

            // This fetch is reached only with the widget enabled, so the set is never fetched for
            // a disabled control.
            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartOptionData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 분리량 %
            float sammId = 0.0f;
            // Worked example: a stored 0.3 is shown as 30. An absent item shows 0, because the
            // scaling happens only inside this branch.
            if (pParam.ItemExist((int)CommandStringDefine.ChartOptionItemType_e.QUANTITY_OF_SEPERATION))
            {
                sammId = pParam.GetFloat((int)CommandStringDefine.ChartOptionItemType_e.QUANTITY_OF_SEPERATION);
                // 분리량 % 기본값 %값이므로, 100을 곱한다.
                sammId = sammId * 100.0f;
            }

             // The enable check above applies to any widget, but the value is written only when
             // the widget is also INumberEditable.
             INumberEditable explosionable = widget as INumberEditable;
            if (explosionable != null)
            {
                explosionable.Value = sammId;
            }
         
            // dispose
            pParam.Dispose();
            pParam = null;
        }

    }

    //   차트옵션 메뉴 - 도우넛 구멍크기 %
    ///////////////////////////////////////////////////////////////////////////
    internal class HoleSizeUpdater : HwpUpdater
    {
        /// <summary>
        /// Shows the doughnut hole size from the chart option data as a percent in a numeric
        /// widget. It neither checks the chart form nor touches enabling or visibility, so the
        /// control gets a value whatever chart is selected.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }   

            // A null set returns before the numeric cast below. When the set exists, a non-numeric
            // widget still costs one fetch and one dispose.
            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartOptionData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 도우너 구멍 크기 %
            float sammId = 0.0f;
            if (pParam.ItemExist((int)CommandStringDefine.ChartOptionItemType_e.SIZE_OF_DOUGHNUT_HOLE))
            {
                // Worked example: a stored 0.5 is shown as 50. The multiply sits inside this
                // branch, so the 0 default used for an absent item stays 0.
                sammId = pParam.GetFloat((int)CommandStringDefine.ChartOptionItemType_e.SIZE_OF_DOUGHNUT_HOLE);
                // 구멍크기 기본값 %값이므로, 100을 곱한다.
                sammId = sammId * 100.0f;
            }

            INumberEditable holeSizeable = widget as INumberEditable;
            if (holeSizeable != null)
            {
                holeSizeable.Value = sammId;
            }
        
            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - 보조 차트 플롯타입 크기
    ///////////////////////////////////////////////////////////////////////////
    internal class SecondPlotSizeUpdater : HwpUpdater
    {
        /// <summary>
        /// Shows the secondary plot area size from the chart option data as a percent. It follows
        /// the same fetch, scale, write and dispose sequence as the hole-size updater, again
        /// without any form check or enable change.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }  
            
            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartOptionData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 이차 플롯크기
            float sammId = 0.0f;
            // Worked example: a stored 0.75 becomes 75. Values above 1 are not limited, so 1.5
            // becomes 150.
            if (pParam.ItemExist((int)CommandStringDefine.ChartOptionItemType_e.SIZE_OF_SUBCHART_PLOT_AREA))
            {
                sammId = pParam.GetFloat((int)CommandStringDefine.ChartOptionItemType_e.SIZE_OF_SUBCHART_PLOT_AREA);

                // 플롯크기 기본값 %값이므로, 100을 곱한다.
                sammId = sammId * 100.0f;
            }


            // The numeric cast comes after the read and scaling, so a widget of another kind still
            // goes through both before the set is disposed.
            INumberEditable plotSizeable = widget as INumberEditable;
            if (plotSizeable != null)
            {
                plotSizeable.Value = sammId;
            }

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - 항목이름
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelSeriesNameUpdater : HwpUpdater
    {
        /// <summary>
        /// Checks the series-name label option from the legend data. The checkbox is disabled when
        /// series name is on and none of the other label parts is set to ApplyItem. The category,
        /// value, percent, X, Y and bubble updaters below repeat this pattern, each with its own
        /// item and the remaining items of series name, category name, value, value percent and
        /// bubble size as peers.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            // The ICheckable cast is tested before the parameter set is fetched. A widget without
            // a checked state therefore returns with no fetch and no dispose.
            ICheckable labelSeriesNameable = widget as ICheckable;
            if (labelSeriesNameable == null)
            {
                return;
            }

            // The label updaters read the legend data set rather than the chart option data used
            // by the numeric updaters above.
            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 항목이름
            bool sammId = false;
            // An item counts as on only when it exists and its unsigned value equals ApplyItem.
            // Any other stored value, or a missing item, reads as off.
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) &&
                pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
            {
                sammId = true;
            }

            // Peers are examined only when this item is on. An item that is off is never disabled
            // by this method.
            if (sammId)
            {
                // other becomes true if any of category name, value, value percent or bubble size
                // is ApplyItem. Worked example: series name on with only value also on gives other
                // = true, so the box stays enabled. Series name on with all four peers off
                // disables it.
                bool other = false;
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (!other)
                {
                    labelSeriesNameable.IsEnabled = false;
                }
            }

            // The checked state is written on every path that reached the set, including right
            // after the box was disabled, so a disabled box still shows as checked.
            labelSeriesNameable.IsChecked = sammId;

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - 항목이름
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelCategoryNameUpdater : HwpUpdater
    {
        /// <summary>
        /// Checks the category-name option from the legend data and hides the checkbox for chart
        /// type IDs 2 and 8. Like the series-name updater, it disables the box when the category
        /// name is the only label part set to ApplyItem.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            // As in the series-name updater, a widget without a checked state returns before
            // anything is fetched.
            ICheckable labelCategoryNameable = widget as ICheckable;
            if (labelCategoryNameable == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 차트 타입에 따라 Visible 세팅
            if (!pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE))
            {
                // Without a chart type item, the set is disposed and the method returns early.
                // Visibility, checked and enabled states stay as the last update left them.
                pParam.Dispose();
                pParam = null;
                return;
            }

            // Type IDs 2 and 8 hide the box, and any other ID shows it. Visibility here is the
            // control library's enum, brought in by the alias at the top of the file, not the WPF
            // one from System.Windows.
            uint chartTypeID = pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE);
            if (chartTypeID == 2 ||
                chartTypeID == 8)
            {
                widget.Visibility = Visibility.Hidden;
            }
            else
            {
                widget.Visibility = Visibility.Visible;
            }


            // 항목 이름
            bool sammId = false;
            // The checked state comes from LEGEND_CATEGORY_NAME being ApplyItem; a missing item or
            // any other value leaves it unchecked.
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) &&
                pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
            {
                sammId = true;
            }

            if (sammId)
            {
                bool other = false;
                // The peers are series name, value percent, bubble size and value, and the box is
                // disabled if none of them is ApplyItem. Worked example: category name and bubble
                // size both on keeps it enabled.
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (!other)
                {
                    labelCategoryNameable.IsEnabled = false;
                }
            }

            // Written after the visibility step, so a hidden checkbox still has its checked state
            // updated.
            labelCategoryNameable.IsChecked = sammId;

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - 값
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelValueUpdater : HwpUpdater
    {
        /// <summary>
        /// Checks the value option from the legend data. It uses the category updater's visibility
        /// rule (hidden for chart type IDs 2 and 8) and the same rule of disabling the box when it
        /// is the only part on.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            ICheckable labelValueable = widget as ICheckable;
            if (labelValueable == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 차트 타입에 따라 Visible 세팅
            if (!pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE))
            {
                // A missing chart type disposes the set and returns early, leaving the widget's
                // states untouched.
                pParam.Dispose();
                pParam = null;
                return;
            }

            // This rule matches the category-name updater, while the X and Y updaters show only on
            // IDs 2 and 8. So for any type ID exactly one of category or X, and exactly one of
            // value or Y, is visible.
            uint chartTypeID = pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE);
            if (chartTypeID == 2 ||
                chartTypeID == 8)
            {
                widget.Visibility = Visibility.Hidden;
            }
            else
            {
                widget.Visibility = Visibility.Visible;
            }


            // 값
            bool sammId = false;
            // Checked when LEGEND_VALUE exists and equals ApplyItem.
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) &&
                pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
            {
                sammId = true;
            }

            if (sammId)
            {
                // The peers are series name, value percent, bubble size and category name. Worked
                // example: value on with only value percent also on keeps the box enabled.
                bool other = false;
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (!other)
                {
                    labelValueable.IsEnabled = false;
                }
            }

            labelValueable.IsChecked = sammId;

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - 값 백분율
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelValuePercentUpdater : HwpUpdater
    {
        /// <summary>
        /// Checks the value-percent option from the legend data and shows it only for chart type
        /// IDs 3, 4, 6 and 14. Every other ID, including any unknown one, hides it.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            // The cast is checked before any fetch, so a non-checkable widget returns without a
            // set being obtained.
            ICheckable valuePercentable = widget as ICheckable;
            if (valuePercentable == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 차트 타입에 따라 Visible 세팅
            if (!pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE))
            {
                pParam.Dispose();
                pParam = null;
                return;
            }

            // This is an allow-list, unlike the deny-list in the category and value updaters. A
            // type ID not named anywhere is hidden here but shown there.
            uint chartTypeID = pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE);
            if (chartTypeID == 3 ||
                chartTypeID == 4 ||
                chartTypeID == 6 ||
                chartTypeID == 14)
            {
                widget.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Hidden;
            }

            // 값 백분율
            bool sammId = false;
            // Checked when LEGEND_VALUE_PERCENT exists and equals ApplyItem.
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) &&
                pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
            {
                sammId = true;
            }

            if (sammId)
            {
                // The peers are category name, series name, bubble size and value. The box is
                // disabled only when value percent is on and all four are off.
                bool other = false;
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (!other)
                {
                    valuePercentable.IsEnabled = false;
                }
            }

            valuePercentable.IsChecked = sammId;

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - X값
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelValueXUpdater : HwpUpdater
    {
        /// <summary>
        /// Drives the X checkbox from the legend data. It is shown only for chart type IDs 2 and 8,
        /// the IDs on which the category checkbox is hidden.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            ICheckable labelValueXable = widget as ICheckable;
            if (labelValueXable == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 차트 타입에 따라 Visible 세팅
            if (!pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE))
            {
                pParam.Dispose();
                pParam = null;
                return;
            }

            // For IDs 2 and 8 the box is visible; every other ID hides it.
            uint chartTypeID = pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE);
            if (chartTypeID == 2 ||
                chartTypeID == 8)
            {
                widget.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Hidden;
            }
                                    
            // 항목 이름
            bool sammId = false;
            // The checked state comes from LEGEND_CATEGORY_NAME, the same item and test the
            // category updater uses. For a given set, the two boxes therefore show the same
            // checked state.
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) &&
                pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
            {
                sammId = true;
            }

            if (sammId)
            {
                // The peers are series name, value percent, bubble size and value, which are the
                // four items other than category name.
                bool other = false;
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (!other)
                {
                    labelValueXable.IsEnabled = false;
                }
            }

            labelValueXable.IsChecked = sammId;

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - Y값
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelValueYUpdater : HwpUpdater
    {
        /// <summary>
        /// Drives the Y checkbox from the legend data. It is visible only for type IDs 2 and 8 and
        /// checked from LEGEND_VALUE, the same item and test the value updater uses.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            ICheckable labelValueYable = widget as ICheckable;
            if (labelValueYable == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }


            // 차트 타입에 따라 Visible 세팅
            if (!pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE))
            {
                // A missing chart type item returns early with the set disposed and the widget
                // unchanged.
                pParam.Dispose();
                pParam = null;
                return;
            }

            // For IDs 2 and 8 the box is visible, and every other ID hides it, mirroring the value
            // updater's rule.
            uint chartTypeID = pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE);
            if (chartTypeID == 2 ||
                chartTypeID == 8)
            {
                widget.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Hidden;
            }
                                    
            // Y값
            bool sammId = false;
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) &&
                pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
            {
                sammId = true;
            }

            if (sammId)
            {
                bool other = false;
                // The peers are category name, value percent, bubble size and series name. If none
                // is ApplyItem while value is on, the box is disabled.
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (!other)
                {
                    labelValueYable.IsEnabled = false;
                }
            }

            labelValueYable.IsChecked = sammId;

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - 블처크기
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelValueBubbleUpdater : HwpUpdater
    {
        /// <summary>
        /// Drives the bubble-size checkbox from the legend data. It is visible only for chart type
        /// ID 2, so for ID 8 the X and Y boxes show but this one does not.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            ICheckable labelBubbleable = widget as ICheckable;
            if (labelBubbleable == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }


            // 차트 타입에 따라 Visible 세팅
            if (!pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE))
            {
                // A missing chart type item returns early after disposing the set.
                pParam.Dispose();
                pParam = null;
                return;
            }

            // Only ID 2 shows the box; ID 8 and all others hide it.
            uint chartTypeID = pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE);
            if (chartTypeID == 2)
            {
                widget.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Hidden;
            }


            // 블처크기
            bool sammId = false;
            // Checked when LEGEND_BUBBLE_SIZE exists and equals ApplyItem.
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) &&
                pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_BUBBLE_SIZE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
            {
                sammId = true;
            }

            if (sammId)
            {
                // The peers are category name, value, value percent and series name. Worked
                // example: bubble size on with only series name also on keeps the box enabled.
                bool other = false;
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CATEGORY_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_VALUE_PERCENT) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) &&
                    pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SERIES_NAME) == (uint)CommandStringDefine.LegendApplyType_e.ApplyItem)
                {
                    other = true;
                }
                if (!other)
                {
                    labelBubbleable.IsEnabled = false;
                }
            }

            labelBubbleable.IsChecked = sammId;

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - 기본 구분 기호
    ///////////////////////////////////////////////////////////////////////////
    internal class SeperateSymbolUpdater : HwpUpdater
    {
        /// <summary>
        /// Selects the separator entry in a selection widget by matching the legend data's
        /// separator string against five fixed strings.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            // The selection cast is checked before the fetch, so a widget without a selected index
            // returns with nothing fetched.
            ISelectEditable seperateSymbolable = widget as ISelectEditable;
            if (seperateSymbolable == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 기본 구분 기호
            int sammId = 0;
            // Matching uses string equality, which is exact and ordinal. A string with different
            // spacing, such as a comma with no trailing space, matches none of the five.
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SEPERATE_SYMBOL))
            {
                // Index order: ", " is 0, "; " is 1, ". " is 2, newline is 3 and a single space is
                // 4. An unmatched or null string leaves 0, the same index as the comma entry.
                string seperateString = pParam.GetString((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_SEPERATE_SYMBOL);
                if (seperateString == ", ")
                {
                    sammId = 0;
                }
                else if (seperateString == "; ")
                {
                    sammId = 1;
                }
                else if (seperateString == ". ")
                {
                    sammId = 2;
                }
                else if (seperateString == "\n")
                {
                    sammId = 3;
                }
                else if (seperateString == " ")
                {
                    sammId = 4;
                }
            }

            // The index is assigned unconditionally, so a missing item also selects index 0. The
            // widget's entries must be in the order above for each index to pick the matching
            // separator.
            seperateSymbolable.SelectedIndex = sammId;
         
            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }

    //   차트옵션 메뉴 - 항목 그룹
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelPositionGroupUpdater : HwpUpdater
    {
        /// <summary>
        /// Shows or hides the label-position group as a whole by chart type ID. It then shows a
        /// subset of the group's child widgets per type ID, matched by their Id strings. Only the
        /// chart type is read, and only visibility is written.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 차트 타입에 따라 Visible 세팅
            if (!pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE))
            {
                // Without a chart type item, the set is disposed and the method returns, so
                // neither the group nor its children change.
                pParam.Dispose();
                pParam = null;
                return;
            }

            uint chartTypeID = pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_CHART_TYPE);
            // IDs 0, 3, 7, 11, 12 and 13 hide the group. Any other ID, including an unknown one,
            // shows it.
            switch (chartTypeID)
            {
                case 0:
                case 3:
                case 7:
                case 11:
                case 12:
                case 13:
                    {
                        widget.Visibility = Visibility.Hidden;
                        break;
                    }
                default:
                    {
                        widget.Visibility = Visibility.Visible;
                        break;
                    }

            }

            // 항목 그룹 untitle, line, line + marker, stock, xy scatter 인 경우 항목 그룹을 Insable
            IWidgetCollection pc = widget as IWidgetCollection;
            // The children are updated whether or not the group was just hidden. A widget that is
            // not an IWidgetCollection only has its own visibility set.
            if (pc != null)
            {
                // Only type IDs 1, 2, 4, 5, 6, 8, 9 and 14 change child visibility. For any other
                // ID, including those that hide the group, the children keep their previous
                // visibility.
                foreach (Widget widgetControl in pc.Children)
                {
                    if (chartTypeID == 1)
                    {
                        // For type ID 1, the center, inside end, inside base and outside end
                        // children are shown. Every other child, whatever its Id, is hidden.
                        if ((widgetControl.Id == "IDC_LabelCenter") ||
                            (widgetControl.Id == "IDC_LabelInsideEnd") ||
                            (widgetControl.Id == "IDC_LabelInsideBase") ||
                            (widgetControl.Id == "IDC_LabelOutsideEnd"))
                        {
                            widgetControl.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            widgetControl.Visibility = Visibility.Hidden;
                        }
                    }
                    else if ((chartTypeID == 2) ||
                        (chartTypeID == 5) ||
                        (chartTypeID == 9) ||
                        (chartTypeID == 8))
                    {
                        // For type IDs 2, 5, 8 and 9, the center, left, right, top and bottom
                        // children are shown and the rest hidden.
                        if ((widgetControl.Id == "IDC_LabelCenter") ||
                           (widgetControl.Id == "IDC_LabelLeft") ||
                           (widgetControl.Id == "IDC_LabelRight") ||
                           (widgetControl.Id == "IDC_LabelTop") ||
                           (widgetControl.Id == "IDC_LabelBottom"))
                        {
                            widgetControl.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            widgetControl.Visibility = Visibility.Hidden;
                        }

                    }
                    else if ((chartTypeID == 4) ||
                        (chartTypeID == 6) ||
                        (chartTypeID == 14))
                    {
                        // For type IDs 4, 6 and 14, the center, inside end, outside end and auto
                        // children are shown. IDC_LabelCenter is the one Id shown in all three
                        // branches.
                        if ((widgetControl.Id == "IDC_LabelCenter") ||
                            (widgetControl.Id == "IDC_LabelInsideEnd") ||
                            (widgetControl.Id == "IDC_LabelOutsideEnd") ||
                            (widgetControl.Id == "IDC_LabelAuto"))
                        {
                            widgetControl.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            widgetControl.Visibility = Visibility.Hidden;
                        }
                    }
                }

            }

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 메뉴 - 항목 위치
    ///////////////////////////////////////////////////////////////////////////
    internal class LabelPositionUpdater : HwpUpdater
    {
        /// <summary>
        /// Maps the stored label position to an index in a selection widget. The stored values and
        /// the list indexes follow different orders, so the switch below translates one into the
        /// other.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            // The selection cast is tested before the fetch, so a widget without a selected index
            // returns early with no set obtained.
            ISelectEditable labelPositionable = widget as ISelectEditable;
            if (labelPositionable == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartLegendData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 항목 위치
            int sammId = 0;
            // If the item is absent, sammId stays 0, the index that stored position 2 maps to. The
            // default case for an out-of-range stored value instead gives 8, the same index as
            // stored 0.
            if (pParam.ItemExist((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_POS))
            {
                uint chartPos = pParam.GetUInt((int)CommandStringDefine.ChartLegendItemType_e.LEGEND_POS);

                // Full mapping, stored to index: 0 to 8, 1 to 7, 2 to 0, 3 to 2, 4 to 1, 5 to 4, 6
                // to 3, 7 to 5 and 8 to 6. Each index from 0 to 8 comes from exactly one stored
                // value in that range.
                switch (chartPos)
                {
                    case 0:
                        {
                            sammId = 8;
                            break;
                        }
                    case 1:
                        {
                            sammId = 7;
                            break;
                        }
                    case 2:
                        {
                            sammId = 0;
                            break;
                        }
                    case 3:
                        {
                            sammId = 2;
                            break;
                        }
                    case 4:
                        {
                            sammId = 1;
                            break;
                        }
                    case 5:
                        {
                            sammId = 4;
                            break;
                        }
                    case 6:
                        {
                            sammId = 3;
                            break;
                        }
                    case 7:
                        {
                            sammId = 5;
                            break;
                        }
                    case 8:
                        {
                            sammId = 6;
                            break;
                        }
                    default:
                        {
                            sammId = 8;
                            break;
                        }
                }
            }

            // The index is written on every path that obtained the set, including the absent-item
            // case, which selects index 0.
            labelPositionable.SelectedIndex = sammId;
         
            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 3D효과 회전값 - X축
    ///////////////////////////////////////////////////////////////////////////
    internal class Chart3DRotationXUpdater : HwpUpdater
    {
        /// <summary>
        /// Shows the X rotation from the 3D view subset of the chart data in a numeric widget. The
        /// value sits one level down: the chart data holds an ITEM_3D_VIEW set, and that set holds
        /// ITEM_ROTATE_X.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 3D 효과 회전값 X축
            float sammId = 0.0f;
            if (pParam.ItemExist((int)CommandStringDefine.ChartItemType_e.ITEM_3D_VIEW))
            {
                // The nested set is disposed here, inside the branch and before the outer set,
                // whether or not it held ITEM_ROTATE_X.
                HncParameterSet item3DParamSet = pParam.GetItemSet((int)CommandStringDefine.ChartItemType_e.ITEM_3D_VIEW);
                if (item3DParamSet.ItemExist((int)CommandStringDefine.Chart3DViewItemType_e.ITEM_ROTATE_X))
                {
                    // The float goes to the widget unscaled, so a stored 20 shows as 20. A missing
                    // 3D view set or missing rotation item leaves 0.
                    sammId = item3DParamSet.GetFloat((int)CommandStringDefine.Chart3DViewItemType_e.ITEM_ROTATE_X);
                }

                item3DParamSet.Dispose();
                item3DParamSet = null;
            }

            // If the widget is not numeric, both sets are still read and disposed; only the write
            // is skipped.
            INumberEditable rotationXable = widget as INumberEditable;
            if (rotationXable != null)
            {
                rotationXable.Value = sammId;
            }

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }
    
    //   차트옵션 3D효과 회전값 - Y축
    ///////////////////////////////////////////////////////////////////////////
    internal class Chart3DRotationYUpdater : HwpUpdater
    {
        /// <summary>
        /// Reads ITEM_ROTATE_Y through the same two-level path as the X updater: the chart data,
        /// then its ITEM_3D_VIEW set. The float goes to the widget unscaled.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 3D 효과 회전값 Y축
            float sammId = 0.0f;
            if (pParam.ItemExist((int)CommandStringDefine.ChartItemType_e.ITEM_3D_VIEW))
            {
                // The nested set is released right after its value is read and before the outer
                // set, matching the X updater's order.
                HncParameterSet item3DParamSet = pParam.GetItemSet((int)CommandStringDefine.ChartItemType_e.ITEM_3D_VIEW);
                if (item3DParamSet.ItemExist((int)CommandStringDefine.Chart3DViewItemType_e.ITEM_ROTATE_Y))
                {
                    // A missing 3D view set and a missing Y item both leave 0, which the widget
                    // then shows.
                    sammId = item3DParamSet.GetFloat((int)CommandStringDefine.Chart3DViewItemType_e.ITEM_ROTATE_Y);
                }

                item3DParamSet.Dispose();
                item3DParamSet = null;
            }

            INumberEditable rotationXable = widget as INumberEditable;
            if (rotationXable != null)
            {
                rotationXable.Value = sammId;
            }

            // dispose
            pParam.Dispose();
            pParam = null;
        }
    }
    
    //   차트옵션 3D효과 회전값 - 직각 축
    ///////////////////////////////////////////////////////////////////////////
    internal class RightAngleAxesUpdater : HwpUpdater
    {
        /// <summary>
        /// Checks the right-angle axes option, read from the 3D view subset of the chart data.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            HncParameterSet pParam = hwpUIHelper.GetParameterSet((ParameterType)CommandStringDefine.ParameterType_e.Parameter_ChartData, -1, -1);
            if (pParam == null)
            {
                return;
            }

            // 3D 효과 회전값 - 직각 축
            bool sammId = false;
            if (pParam.ItemExist((int)CommandStringDefine.ChartItemType_e.ITEM_3D_VIEW))
            {
                // The inner 3D view set is fetched only when the outer set reports it, and it is
                // disposed before the outer one.
                HncParameterSet item3DParamSet = pParam.GetItemSet((int)CommandStringDefine.ChartItemType_e.ITEM_3D_VIEW);
                if (item3DParamSet.ItemExist((int)CommandStringDefine.Chart3DViewItemType_e.ITEM_RIGHT_ANGLE_AXES))
                {
                    // Only a stored 1 counts as checked. A stored 0, 2 or any other value, as well
                    // as a missing item or 3D view set, gives false.
                    sammId = (item3DParamSet.GetUInt((int)CommandStringDefine.Chart3DViewItemType_e.ITEM_RIGHT_ANGLE_AXES) == 1)? true : false;
                }

                item3DParamSet.Dispose();
                item3DParamSet = null;
            }

            // The cast targets ICheckable, so a widget without a checked state goes through both
            // fetches and disposals with no change.
            ICheckable rotationXable = widget as ICheckable;
            if (rotationXable != null)
            {
                rotationXable.IsChecked = sammId;
            }

            // dispose
            pParam.Dispose();
            pParam = null;
        }	
    }


    //   차트옵션 3D효과 회전
    ///////////////////////////////////////////////////////////////////////////
    internal class Chart3DRotationDlgUpdater : HwpUpdater
    {
        /// <summary>
        /// Enables the 3D rotation entry only for selected chart forms 3, 5, 6, 7 and 8, and
        /// disables it for every other form. It reads the form from the helper alone and fetches no
        /// parameter set, so nothing needs disposing.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
            {
                return;
            }

            HwpUIHelper hwpUIHelper = hwpFrame.GetUIHelper();
            if (hwpUIHelper == null)
            {
                return;
            }

            // The form value is compared as returned, without the 100 offset the explosion updater
            // subtracts. It also comes from a different source than LEGEND_CHART_TYPE, which the
            // label updaters read from the legend data.
            int chartTypeID = hwpUIHelper.GetSelectedChartForm();

            switch (chartTypeID)
            {
                case 3:
                case 5:
                case 6:
                case 7:
                case 8:
                    {
                        // IsEnabled is set on both branches, so a widget disabled for one form
                        // becomes enabled again once a listed form is selected.
                        widget.IsEnabled = true;
                        break;
                    }
                default:
                    {
                        widget.IsEnabled = false;
                        break;
                    }

            }
        }	
    }



    ///////////////////////////////////////////////////////////////////////////    
    //   개체 삭제
    ///////////////////////////////////////////////////////////////////////////    
    internal class ChartDeleteUpdater : HwpUpdater
    {

    }
    
    ///////////////////////////////////////////////////////////////////////////    
    //   데이터 레이블 표시
    ///////////////////////////////////////////////////////////////////////////    
    internal class AddDataLabelUpdater : HwpUpdater
    {
    }

    ///////////////////////////////////////////////////////////////////////////    
    //   주 눈금선 추가
    ///////////////////////////////////////////////////////////////////////////    
    internal class AddMajorGridlinesUpdater : HwpUpdater
    {
    }

    ///////////////////////////////////////////////////////////////////////////    
    //   보조 눈금선 추가
    ///////////////////////////////////////////////////////////////////////////    
    internal class AddMinorGridlinesUpdater : HwpUpdater
    {
    }

    ///////////////////////////////////////////////////////////////////////////    
    //   추세선 추가
    ///////////////////////////////////////////////////////////////////////////    
    internal class ChartAnalyzeLineContextMenuUpdater : HwpUpdater
    {
    }
    
    ///////////////////////////////////////////////////////////////////////////    
    //   차트변환
    ///////////////////////////////////////////////////////////////////////////    
    internal class ConvertChartUpdater : ChartVisibleUpdater
    {
    }
    #endregion

}
