/*
 * Enables the SmartTools widget only when the current frame is not in OLE in-place mode.
 * Everything else comes from HwpUpdater.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hwp;

namespace Hwp.Updater
{
    ////////////////////////////////////////////////////////////////////////////////////////////////////
    // 스마트툴즈 updater
    internal class SmartToolsUpdater : HwpUpdater
    {
        protected override bool OnIsEnabled()
        {
            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
    }
}
