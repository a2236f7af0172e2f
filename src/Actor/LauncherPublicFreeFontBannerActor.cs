/*
 * Launcher actor whose body uses a horizontal flow layout and which always reports that it should
 * be shown.
 */
using Hnc.Controls.Native;
using Hwp;

namespace Hwp.Actor
{
    class LauncherPublicFreeFontBannerActor : HwpLauncherActor
    {
        public override LauncherBodyType GetBodyType()
        {
            return LauncherBodyType.HorizontalFlow;
        }

        protected override bool OnIsShowLauncher()
        {
            return true;
        }
    }
}
