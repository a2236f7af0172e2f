/*
 * InsertRecentSymbolUpdater leaves the widget unchanged. InsertRecentSymbolListUpdater refills a
 * Symbol widget with up to 30 recent symbols for this application: it disposes the old item set,
 * installs the new one and selects the first symbol when there is any.
 */
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls;
using Hwp.Properties;
using System;
using Hwp.Dlg;
using System.Windows;
using Hnc.Office.Util;


namespace Hwp.Updater.Insert
{
    class InsertRecentSymbolUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
        }
    }

    class InsertRecentSymbolListUpdater : HwpUpdater
    {
        readonly int maxCount = 30;

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Symbol == false)
                return;
            Symbol symbol = widget as Symbol;

            if (symbol == null)
                return;

            if (symbol.Items != null)
            {
                symbol.Items.Dispose();
                symbol.Items = null;
            }
            List<string> items = HwpApp.RecentManager.GetRecentSymbols(HwpApp.PathManager.AppName);
            // A null result is treated as an empty list, so the widget still gets an empty item
            // set.
            if (items == null)
                items = new List<string>();

            // For example, 45 recent symbols lose the 15 from index 30 onward, leaving the first
            // 30.
            if (maxCount < items.Count)
                items.RemoveRange(maxCount, (items.Count - maxCount));

            Hnc.Office.Dlg.SymbolItems recentItems = new Hnc.Office.Dlg.SymbolItems(HwpApp.ControlEngine, items);
            symbol.Items = recentItems;
            symbol.Items = recentItems;

            if (symbol.Items.Count != 0)
                symbol.SelectedIndex = 0;
        }
    }
}
