/*
 * Binds the base updater to a fixed action id that three other updaters also use.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hwp.Updater.Insert
{
    class InsertHelperButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 34824;
        }
    }
}
