
/*
 * Asks the frame proxy to refresh the add-on action on a label, but only while the status bar's
 * AddOnInfo item is visible and a widget was passed in.
 */
namespace Hwp.Updater
{
    class StatusBarAddOnCountUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (!(HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("AddOnInfo")))
                return;

            if (widget == null)
                return;

            Hnc.Controls.Widgets.Label label = (widget as Hnc.Controls.Widgets.Label);
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction((int)HwpAppModule.ActionIdMaker.Action.ACTION_ADDON_UPDATE, label);
        }
    }
}
