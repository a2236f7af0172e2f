/*
 * Binds the base updater to a fixed action id that two other updaters also use.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hwp.Updater.Insert
{
    class DateTimeFileButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 36838;
        }
    }
}
