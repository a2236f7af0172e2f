/*
 * Binds the base updater to a fixed action id and overrides nothing else.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;

namespace Hwp.Updater.Insert
{
    class NotesButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 35865;
        }
    }
}
