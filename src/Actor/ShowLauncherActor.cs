/*
 * Shows the current frame's launcher when one exists and always reports success. OnIsShowLauncher
 * also returns true for this action.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using Hwp.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShowLauncherActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            if (HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher != null)
                HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.Show(null, false);

            return true;
        }

        protected override bool OnIsShowLauncher()
        {
            return true;
        }
    }
}
