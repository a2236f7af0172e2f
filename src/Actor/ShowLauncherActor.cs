using HncParameterSetModule;
using Hnc.Foundation.UI;
using Hnc.Controls.Layout;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using Hnc.Controls.FrameServiceAPI;
using Hnc.Controls.FrameAppAPI;
using Hnc.Controls.FrameAppAPI.Work;
using Hnc.Controls.FrameAppAPI.DocAPI;
using Hnc.Controls.FrameAppAPI.MsgAPI;
using Hnc.Controls.FrameAppAPI.RegAPI;
using Hnc.Controls.FrameAppAPI.Util;
using Hnc.Controls.FrameAppAPI.Summary;
using Hnc.Controls.FrameAppAPI.View;
using Hnc.Controls.FrameAppAPI.CatukAPI;
using Hwp.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShowLauncherActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            // The launcher is optional on a frame; with none the command still reports success.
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
