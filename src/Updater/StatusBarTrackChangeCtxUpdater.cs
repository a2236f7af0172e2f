/*
 * Fills the track-changes menu entry with a localized caption, a check mark taken from the status
 * bar's TrackChange visibility, and a bracketed right caption that shows whether track-change mode
 * is on.
 */
namespace Hwp.Updater
{
    class StatusBarTrackChangeCtxUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.RightCaptionButton)
            {
                var button = widget as Hnc.Controls.Widgets.RightCaptionButton;
                button.Caption = HwpApp.StringManager.GetFormatString("IDS_TrackChanges", Hnc.Controls.ContainerType.Default);
                button.IsChecked = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("TrackChange");
                // The mode is queried from the frame proxy on every update, so the set/clear text
                // follows the document's live state.
                bool isTrackChanging = HwpFrameManager.Instance.Current.FrameProxy.IsTrackChangeMode();
				if (isTrackChanging)
					button.RightCaption = "[" + HwpApp.StringManager.GetFormatString("IDS_TRACKCHANGE_SET", Hnc.Controls.ContainerType.Default) + "]";
				else
					button.RightCaption = "[" + HwpApp.StringManager.GetFormatString("IDS_TRACKCHANGE_CLEAR", Hnc.Controls.ContainerType.Default) + "]";
            }
        }
    }
}
