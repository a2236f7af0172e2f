/*
 * When the native check reports a custom Netffice setup, changes the save-menu button's caption to
 * IDS_NETFFICE_EDU before the base update runs. The item is disabled while the current frame is in
 * OLE in-place mode.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hwp;

namespace Hwp.Updater
{
    internal class SaveNetfficeDlgMenuUpdater : HwpUpdater
    {
        public override void Update(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            bool bCheck = HwpAppModule.HwpNativeUtilFuncCaller.IsCustomNetffice();
            // Widgets that are not Buttons skip the caption change but still get the base update.
            if( true == bCheck && widget is Hnc.Controls.Widgets.Button )
            {
                // 등록된 경우는 항상 에듀아이로 표시한다.
                string msg = HwpApp.StringManager.GetString("IDS_NETFFICE_EDU");

                Hnc.Controls.Widgets.Button Button = widget as Hnc.Controls.Widgets.Button;
                Button.Caption = msg;
            }

            base.Update(widget, flag);
        }

        protected override bool OnIsEnabled()
        {
            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
    }
}
