/*
 * Mirrors the visibility of the preview status bar's page-info item onto a checkable button. The
 * preview action is refreshed on the button first, and then its check state is set. If the
 * status-bar item is not found, the button is left unchecked.
 */
namespace Hwp.Updater
{  
    class PreviewStatusBarPageInfoCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            var button = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_PreviewStatusBarPageInfo", true);

            bool v = false;
            if (button != null)
            {
                // Any visibility other than Hide counts as shown.
                v = button.Visibility == Hnc.Controls.AttrType.Visibility.Hide ? false : true;
            }

            var mi = widget as Hnc.Controls.Widgets.Button;
            if (mi != null)
            {
                HwpFrameManager.Instance.Current.FrameProxy.UpdatePreviewAction((int)HwpAppModule.ActionIdMaker.Action.ACTION_PREVIEW_PAGEINFO, mi);
                mi.IsChecked = v;
            }
        }
    }
}
