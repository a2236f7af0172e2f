/*
 * Enables the workspaces button only when the base check passes and the current frame is neither
 * full screen nor OLE in-place.
 */
namespace Hwp.Updater
{

	using Hnc.Controls;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;

	/// <summary>
	/// Enables or disables Workspaces button.
	/// </summary>
	internal class WorkspacesButtonUpdater : HwpUpdater
	{
		
		protected override bool OnIsEnabled()
		{
			if (!base.OnIsEnabled())
				return false;

			// As a side effect, in OLE server mode the chatbot workspace item is marked disabled
			// on every check.
			if (HwpApp.FrameManager.CurrentFrame != null && HwpApp.Framework != null && HwpApp.Framework.IsOleServerMode())
			{
				var chatBot = HwpApp.FrameManager.CurrentFrame.WorkspaceManager.Find("IDC_ChatBot", true) as WorkspaceItem;
				if (chatBot != null)
				{
					chatBot.IsDisabled = true;
				}
			}

			return
				HwpFrameManager.Instance.Current.FrameMode != Dlg.HwpDef.FrameModeFlag.HWPFRAME_FULL_SCREEN &&
				HwpFrameManager.Instance.Current.FrameMode != Dlg.HwpDef.FrameModeFlag.HWPFRAME_OLE_INPLACE;
		}
	}
}
