using Hnc.Controls;
using Hnc.Controls.Native;

namespace Hwp.Actor
{
    /// <summary>
    /// 런처에서 모든 앱 보기를 띄우는 Actor
    /// </summary>
    internal class LauncherViewAllAppsActor : HwpLauncherActor
    {
        public override LauncherBodyType GetBodyType()
        {
            // Makes the launcher open on its all-apps page.
            return LauncherBodyType.AllApps;
        }

        protected override bool OnIsShowLauncher()
        {
            return true;
        }
    }
}
