/*
 * Rearranges the pages of a property Tab to match the chart form selected in the current frame.
 * Each update collapses every page from index 5 on. It then sets pages 2 and 3 through
 * IsTextEnabled, shows one extra page chosen for the form, and sets page 4. Finally it moves the
 * selected page to one that is visible. Pages 0 and 1 are never collapsed here.
 */
namespace Hwp.Updater.Chart {

    using Hwp;
    using HwpAppModule;
    using System;
    using Hnc.Controls;
    using Hnc.Controls.AttrType;
    using Hnc.Controls.Views;
    using Hnc.Controls.Widgets;
    
    
    internal class ShapePropertyTabUpdater : HwpUpdater {

        protected override void OnUpdate(Widget widget, int flag) {
            if ((widget == null)) {
                return;
            }
            Tab tab = (widget as Tab);
            if ((tab == null)) {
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
            // The reset runs before the no-selection check, so pages 5 and up end up collapsed
            // even when the tab is hidden. A selection of -1 then hides the whole tab, and the
            // selected page is not adjusted.
            int removeItemIndex = 5;
            int i;
            for (i = removeItemIndex; (i < tab.Children.Count); i = (i + 1)) {
                View childTabItem = ((View)(tab.Children[i]));
                childTabItem.Visibility = Visibility.Collapsed;
            }

            int selectedForm = HwpUIHelper.GetSelectedChartForm();
            if ((selectedForm == -1)) {
                tab.Visibility = Visibility.Collapsed;
                return;
            }
            tab.Visibility = Visibility.Visible;
            // Pages 2 and 3 always share visibility. For example, form 5 collapses both and form 2
            // shows both.
            if (this.IsTextEnabled(selectedForm)) {
                ((View)(tab.Children[2])).Visibility = Visibility.Visible;
                ((View)(tab.Children[3])).Visibility = Visibility.Visible;
            }
            else {
                ((View)(tab.Children[2])).Visibility = Visibility.Collapsed;
                ((View)(tab.Children[3])).Visibility = Visibility.Collapsed;
            }
            // Form 1 gets page 9; forms 13 and 22 get 6; forms 9 and 18 get 7; 100 to 359 get 5;
            // 1000 to 9999 get 8; 10000 to 35999 get 10; and 36000 to 39999 get 11. Any other
            // form, 40000 for instance, keeps 0, so only page 0 is re-shown and no extra page
            // appears.
            int addItemIndex = 0;
            switch (selectedForm) {
                case 1:
                    addItemIndex = 9;
                    break;
                case 13:
                case 22:
                    addItemIndex = 6;
                    break;
                case 9:
                case 18:
                    addItemIndex = 7;
                    break;
                default:
                    if (((selectedForm >= 100) 
                                && (selectedForm < 360))) {
                        addItemIndex = 5;
                    }
                    else if (((selectedForm >= 1000) 
                                && (selectedForm < 10000))) {
                        addItemIndex = 8;
                    }
                    else if (((selectedForm >= 10000) 
                                && (selectedForm < 36000))) {
                        addItemIndex = 10;
                    }
                    else if (((selectedForm >= 36000) 
                                && (selectedForm < 40000))) {
                        addItemIndex = 11;
                    }
                    break;
            }
            // For forms 9 and 18 the axis set is fetched only to test that it exists. If it does,
            // page 6 replaces page 7, and the set is disposed at once because none of its items
            // are read.
            if (((selectedForm == 9) 
                        || (selectedForm == 18))) {
                HncParameterSetModule.HncParameterSet ps = HwpUIHelper.GetParameterSet(HwpAppModule.ParameterType.ParaCtHwpChartCanSchemeAxis, -1, -1);
                if ((ps != null)) {
                    addItemIndex = 6;
                    ps.Dispose();
                    ps = null;
                }
            }
            ((View)(tab.Children[addItemIndex])).Visibility = Visibility.Visible;
            // Page 4 is shown for the fourteen forms listed, which include 2 but not 1, and for
            // 1000 to 9999. Every other form collapses it.
            switch (selectedForm) {
                case 0:
                case 4:
                case 9:
                case 10:
                case 13:
                case 14:
                case 17:
                case 18:
                case 19:
                case 22:
                case 23:
                case 26:
                case 27:
                case 2:
                    ((View)(tab.Children[4])).Visibility = Visibility.Visible;
                    break;
                default:
                    if (((selectedForm >= 1000) 
                                && (selectedForm < 10000))) {
                        ((View)(tab.Children[4])).Visibility = Visibility.Visible;
                    }
                    else {
                        ((View)(tab.Children[4])).Visibility = Visibility.Collapsed;
                    }
                    break;
            }
            // An open page of 5 or more always moves to the new extra page; for example, page 7
            // with form 1 selected moves to 9. A lower page stays open unless it is now collapsed,
            // in which case page 0 is used: page 3 with form 5 falls back to 0.
            int allowedItem = tab.SelectedIndex;
            if ((allowedItem >= 5)) {
                tab.SelectedIndex = addItemIndex;
            }
            else {
                if ((((View)(tab.Children[allowedItem])).Visibility == Visibility.Collapsed)) {
                    allowedItem = 0;
                }
                tab.SelectedIndex = allowedItem;
            }
        }
        
        /// <summary>
        /// Accepts forms 0, 1, 2, 4, 9, 10, 13, 14, 17, 18, 19, 22, 23, 26 and 27, plus the ranges
        /// 1000 to 9999 and 40000 to 75699. For example, 2 and 40050 give true, while 3, 100 and
        /// 36000 give false.
        /// </summary>
        private bool IsTextEnabled(int selectedChartForm) {
            if (((((((((((((((((((selectedChartForm == 0) 
                                        || (selectedChartForm == 1)) 
                                        || (selectedChartForm == 4)) 
                                        || (selectedChartForm == 9)) 
                                        || (selectedChartForm == 10)) 
                                        || (selectedChartForm == 13)) 
                                        || (selectedChartForm == 14)) 
                                        || (selectedChartForm == 17)) 
                                        || (selectedChartForm == 18)) 
                                        || (selectedChartForm == 19)) 
                                        || (selectedChartForm == 22)) 
                                        || (selectedChartForm == 23)) 
                                        || (selectedChartForm == 26)) 
                                        || (selectedChartForm == 27)) 
                                        || (selectedChartForm == 2))
                        || ((selectedChartForm >= 1000) 
                        && (selectedChartForm < 10000)))
                        || ((selectedChartForm >= 40000) 
                        && (selectedChartForm < 75700))))) {
                return true;
            }
            return false;
        }
    }
}
