/*
 * Keeps a chart element combo box in step with the current frame. On each update it rebuilds the
 * list from the frame's map of form index to name, labels each entry through GetChartFormString
 * and stores the form index as the item's data. It then selects the item whose index matches the
 * selected form. A null widget, a widget that is not a Combo, or a missing frame or helper leaves
 * the combo untouched.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using System.Collections.Generic;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartSelectedComboUpdater : HwpUpdater {
        
        protected override void OnUpdate(Widget widget, int flag) {
            if ((widget == null)) {
                return;
            }
            Combo combo = (widget as Combo);
            if ((combo == null)) {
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
            System.Collections.Generic.Dictionary<int, string> chartForms = HwpUIHelper.GetChartFormsIndex();
            // The list is cleared and refilled only when the map has entries. An empty map keeps
            // the items from an earlier update, and the selection step below still searches them.
            // Items are added in the dictionary's enumeration order; for example, key 402 becomes
            // an item labelled from IDS_UpBarIndex with 3 and carrying data 402.
            if ((chartForms.Count > 0)) {
                combo.RemoveAll();
                foreach (KeyValuePair<int, string> chartForm in chartForms) {
                    combo.AddItem(new Data(this.GetChartFormString(chartForm.Key, chartForm.Value), null, chartForm.Key));
                }
            }
            // The loop selects the first item whose stored index equals the selected form and
            // returns at once. If nothing matches, for example with a selection of -1 or an index
            // absent from the map, SelectedIndex is never assigned. The int cast expects each
            // item's data to be a boxed int, as added above.
            int selectedForm = HwpUIHelper.GetSelectedChartForm();
            int i = 0;
            for (; (i < combo.ItemsCount); i = (i + 1)) {
                int formIndex = ((int)(combo.GetItemData(i)));
                if ((selectedForm == formIndex)) {
                    combo.SelectedIndex = i;
                    return;
                }
            }
        }
        
        /// <summary>
        /// Maps a chart form index to the text shown in the combo. formString is the frame's name
        /// for that index and is used only by the series, data label, trendline, trendline label
        /// and error bar ranges.
        /// </summary>
        private string GetChartFormString(int formIndex, string formString) {
            string formName = null;
            // Indices 0 to 29 and 360 each match one fixed resource looked up with GetString. Any
            // other index goes to the default branch.
            switch (formIndex) {
                case 0:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_ChartTitle", false);
                    break;
                case 1:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_ChartLegend", false);
                    break;
                case 2:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_ChartArea", false);
                    break;
                case 3:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_PlotArea", false);
                    break;
                case 4:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_ChartDataTable", false);
                    break;
                case 5:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_Floor", false);
                    break;
                case 6:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SideWall", false);
                    break;
                case 7:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_BackWall", false);
                    break;
                case 8:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_Walls", false);
                    break;
                case 9:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_CategoryAxis", false);
                    break;
                case 10:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_CategoryAxisTitle", false);
                    break;
                case 11:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_CategoryAxisMajorGridline", false);
                    break;
                case 12:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_CategoryAxisMinorGridline", false);
                    break;
                case 13:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_ValueAxis", false);
                    break;
                case 14:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_ValueAxisTitle", false);
                    break;
                case 15:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_ValueAxisMajorGridline", false);
                    break;
                case 16:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_ValueAxisMinorGirdline", false);
                    break;
                case 17:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_DisplayUnitLabel", false);
                    break;
                case 18:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryCategoryAxis", false);
                    break;
                case 19:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryCategoryAxisTitle", false);
                    break;
                case 20:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryCategoryAxisMajorGridline", false);
                    break;
                case 21:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryCategoryAxisMinorGridline", false);
                    break;
                case 22:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryValueAxis", false);
                    break;
                case 23:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryValueAxisTitle", false);
                    break;
                case 24:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryValueAxisMajorGridline", false);
                    break;
                case 25:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryValueAxisMinorGridline", false);
                    break;
                case 26:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SecondaryDisplayUnit", false);
                    break;
                case 27:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SeriesAxis", false);
                    break;
                case 28:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SeriesAxisMajorGridline", false);
                    break;
                case 29:
                    formName = Hwp.HwpApp.StringManager.GetString("IDS_SeriesAxisMajorGridline", false);
                    break;
                case 360:
                    formName = Hwp.HwpApp.StringManager.GetFormatString("IDS_LineType_SeriesLine", ContainerType.Application);
                    break;
                default:
                    // The ranges are half-open and checked in ascending order, so an index falls
                    // into at most one of them. Series 100 to 359 put the frame's name into
                    // IDS_ChartSeries; 360 never reaches this point because its case above matches
                    // first.
                    if (((formIndex >= 100) 
                                && (formIndex < 360))) {
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_ChartSeries", ContainerType.Application), formString);
                    }
                    else if (((formIndex >= 400) 
                                && (formIndex < 440))) {
                        // Up bars use 400 to 439 and are numbered from 1: index 402 gives 402 -
                        // 400 = 2, shown as 3. The down bar, drop line and high-low line ranges
                        // below apply the same offset-plus-one rule from 440, 480 and 520.
                        int index = (formIndex - 400);
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_UpBarIndex", ContainerType.Application), (index + 1));
                    }
                    else if (((formIndex >= 440) 
                                && (formIndex < 480))) {
                        int index = (formIndex - 440);
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_DownBarIndex", ContainerType.Application), (index + 1));
                    }
                    else if (((formIndex >= 480) 
                                && (formIndex < 520))) {
                        int index = (formIndex - 480);
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_LineType_DropLineIndex", ContainerType.Application), (index + 1));
                    }
                    else if (((formIndex >= 520) 
                                && (formIndex < 1000))) {
                        // This range is much wider, 520 to 999, so index 999 is shown as 999 - 520
                        // + 1 = 480.
                        int index = (formIndex - 520);
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_LineType_HightLowLineIndex", ContainerType.Application), (index + 1));
                    }
                    else if (((formIndex >= 1000) 
                                && (formIndex < 10000))) {
                        // Data labels for 1000 to 9999 show the frame's name with no number.
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_ChartDataLabelSeries", ContainerType.Application), formString);
                    }
                    else if (((formIndex >= 10000) 
                                && (formIndex < 36000))) {
                        // Trendlines, 10000 to 35999, take their number from the last two decimal
                        // digits only. For example, 10203 % 100 = 3 is shown as 4 beside the
                        // frame's name. 10203 and 10303 therefore get the same number.
                        int index = (formIndex % 100);
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_ChartTrendlineSeries", ContainerType.Application), formString, (index + 1));
                    }
                    else if (((formIndex >= 36000) 
                                && (formIndex < 36260))) {
                        // Error bars are split at 36260. 36000 to 36259 use the Y direction
                        // resource and 36260 to 39999 use the X direction one, each filled with
                        // the frame's name.
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_ErrorBarDirY", ContainerType.Application), formString);
                    }
                    else if (((formIndex >= 36260) 
                                && (formIndex < 40000))) {
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_ErrorBarDirX", ContainerType.Application), formString);
                    }
                    else if (((formIndex >= 40000) 
                                && (formIndex < 75700))) {
                        // Trendline labels, 40000 to 75699, use the same last-two-digits
                        // numbering, so 40017 is shown as 18.
                        int index = (formIndex % 100);
                        formName = string.Format(Hwp.HwpApp.StringManager.GetFormatString("IDS_ChartTrendlineLabelSeries", ContainerType.Application), formString, (index + 1));
                    }
                    // An index that is negative, 30 to 99, 361 to 399, or 75700 and up leaves
                    // formName null, and the combo then gets an item with a null label.
                    break;
            }
            return formName;
        }
    }
}
