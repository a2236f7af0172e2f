/*
 * Binds the base updater to a fixed action id and changes nothing else.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hwp.Updater
{
    class ParaAlignButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 36823;
        }
    }
}
