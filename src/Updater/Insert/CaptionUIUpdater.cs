/*
 * Binds the base updater to a fixed action id and adds nothing else.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;

namespace Hwp.Updater.Insert
{
    class CaptionUIUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 53812;
        }
    }
}
