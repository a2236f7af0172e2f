/*
 * Widgets without an HwpCommand get the fixed action id 36820 for their enabled and checked state.
 */
using Hnc.Controls.Widgets;
using HwpEngineWrapper;

namespace Hwp.Updater
{
    class ChangeTextButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 36820;
        }
    }
}
