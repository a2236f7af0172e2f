/*
 * The chart button updater uses a fixed action id. The chart list updater takes all its behavior
 * from HwpSelectEditableUpdater.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Controls.Views;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Controls;

namespace Hwp.Updater.Insert
{
    class InsertChartButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 35537;
        }
    }

    class InsertChartListUpdater : HwpSelectEditableUpdater
    {
    }
}
