/*
 * Updates widgets bound to add-on actions. The action ID is looked up from the widget's automation
 * ID, and a widget whose lookup gives zero or less is disabled and not updated further. Update
 * also sets the widget's command to the add-on action start ID before calling the base updater.
 * OnUpdate repeats the lookup and applies the image and UI state for the resolved ID.
 */
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncOfficeModule;

namespace Hwp.Updater.Addon
{
	class AddonActionUpdater : HwpUpdater
	{
		public override void Update(Widget widget, int flag)
		{
			if(FrameAutomationUtil.IsUpdateWiget(widget) == false)
				return;

			WidgetAutomationInfo data = widget.AutomationInfo as WidgetAutomationInfo;
			if (data == null)
				return;

			int iActionId = HncOfficeModule.AddonActionManagerProxy.GetActionId(data.Aid);
			if (iActionId <= 0)
			{
				if (widget.IsEnabled)
					widget.IsEnabled = false;
				return;
			}

			if (widget == null || (widget.CommandRef is HwpCommand) == false)
				return;
			else
			{
				HwpCommand command = widget.CommandRef as HwpCommand;
				// The command receives the start ID of the add-on action range, not the ID
				// resolved above.
				command.ActionId = HncOfficeModule.AddonActionManagerProxy.GetAddonActionIdStart();
			}

			base.Update(widget, flag);
		}

		protected override void OnUpdate(Widget widget, int flag)
		{
			if (FrameAutomationUtil.IsUpdateWiget(widget) == false)
				return;

			WidgetAutomationInfo data = widget.AutomationInfo as WidgetAutomationInfo;
			if (data == null)
				return;

			int iActionId = HncOfficeModule.AddonActionManagerProxy.GetActionId(data.Aid);
			if (iActionId <= 0)
			{
				if (widget.IsEnabled)
					widget.IsEnabled = false;
				return;
			}

			// Image and UI state use the resolved ID, which the check above ensures is positive.
			FrameAutomationUtil.SetImage(widget, iActionId);
			FrameAutomationUtil.UpdateUI(widget, iActionId);
		}
	}
}
