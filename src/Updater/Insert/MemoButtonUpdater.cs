/*
 * Uses a fixed action id. The widget stays disabled when the base rule disables it or when the
 * current frame is in OLE in-place mode.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hwp.Updater.Insert
{
    class MemoButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 36838;
        }

        protected override bool OnIsEnabled()
        {
            if (base.OnIsEnabled() == false)
                return false;

            return HwpApp.FrameManager.CurrentFrame.IsOleInPlace == false;
        }
    }
}
