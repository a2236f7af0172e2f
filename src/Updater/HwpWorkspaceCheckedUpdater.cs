/*
 * Checks the widget when the workspace item that WorkspaceId finds through the current frame
 * window's workspace manager is Visible. It unchecks the widget otherwise, including when the
 * frame, its window or the item is missing. WorkspaceId is set by subclasses.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using HwpAppModule;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    class HwpWorkspaceCheckedUpdater : HwpCheckableUpdater
    {
        protected string WorkspaceId { get; set; }

        protected override bool OnIsChecked()
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            FrameWindow frameWindow = hwpFrame.FrameWindow;
            if (frameWindow == null)
                return false;

            WorkspaceItem workspaceItem = frameWindow.WorkspaceManager.Find(WorkspaceId, true) as WorkspaceItem;
            if (workspaceItem == null)
                return false;

            if (workspaceItem.VisibilityStatus != AttrType.Visibility.Visible)
                return false;

            return true;
        }
    }
}
