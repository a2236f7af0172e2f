/*
 * Binds the base updater to a fixed action id, also used by InsertHelperButtonUpdater.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hwp.Updater.Insert
{
    class InsertObjectButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 34824;
        }
    }
}
