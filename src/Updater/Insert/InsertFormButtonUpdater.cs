/*
 * Binds the base updater to a fixed action id and overrides nothing else.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hwp.Updater.Insert
{
    class InsertFormButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 36247;
        }
    }
}
