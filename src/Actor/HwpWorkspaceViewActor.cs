/*
 * HwpPreviewActor forwards ActionId to the current frame's preview action. HwpWorkspaceViewActor
 * looks up the workspace item with WorkspaceId in the current frame window, makes it visible, lets
 * a subclass select a tab, and then updates the item.
 */
namespace Hwp.Actor
{
    class HwpPreviewActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            // The frame is not null-checked before DoPreviewAction is called.
            return frame.DoPreviewAction(ActionId);
        }
    }

    abstract class HwpWorkspaceViewActor : HwpFrameActor
    {
        /// <summary>
        /// Subclasses must set this; it is the key looked up in the workspace manager.
        /// </summary>
        protected string WorkspaceId { get; set; }

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }
            Hnc.Controls.Views.FrameWindow frameWindow = frame.FrameWindow;
            if (frameWindow == null || frameWindow.WorkspaceManager == null)
            {
                return false;
            }
            Hnc.Controls.Views.WorkspaceItem workspaceItem = frameWindow.WorkspaceManager.Find(WorkspaceId, false) as Hnc.Controls.Views.WorkspaceItem;
            // A missing frame, window, workspace manager or matching item returns false.
            if (workspaceItem == null)
            {
                return false;
            }
            // Update runs last, so the item refreshes after both the visibility change and the tab
            // selection.
            OnVisibleWorkSpaceItem(workspaceItem);
            OnSelectTab(workspaceItem);
            workspaceItem.Update();
            return true;
        }

        protected virtual void OnVisibleWorkSpaceItem(Hnc.Controls.Views.WorkspaceItem workspaceitem)
        {
            if ( null == workspaceitem)
			{
				return;
			}
            workspaceitem.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;
        }

        /// <summary>
        /// The default selects no tab; subclasses override it to pick one.
        /// </summary>
        protected virtual void OnSelectTab(Hnc.Controls.Views.WorkspaceItem workspaceitem)
        {

        }
    }

   
}
