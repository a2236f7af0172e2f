/*
 * Asks the current frame's proxy for the enabled and checked state of the widget's HwpCommand
 * action and applies both; a null widget or one without an HwpCommand is skipped. Many preview and
 * print-option updaters inherit it unchanged.
 */
using HwpAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
	/// <summary> HwpPreviewUpdater class
	/// </summary>

	// ------------------------------------------------------------------------
	internal class HwpPreviewUpdater : HwpUpdater
		// ------------------------------------------------------------------------
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
			if(widget == null)
				return;

			if(!(widget.CommandRef is HwpCommand))
				return;

			HwpCommand command = widget.CommandRef as HwpCommand;

			// Defaults of enabled and unchecked hold unless UpdatePreviewAction changes them.
			bool enabled = true;
			bool isChecked = false;
			
			HwpFrameManager.Instance.Current.FrameProxy.UpdatePreviewAction(command.ActionId, ref enabled, ref isChecked);

			widget.IsEnabled = enabled;
			if(widget is Hnc.Controls.Widgets.ICheckable)
			{
				Hnc.Controls.Widgets.ICheckable checkable = widget as Hnc.Controls.Widgets.ICheckable;
				checkable.IsChecked = isChecked;
			}
		}

		/// <summary>
		/// Always reports enabled; the widget's real state is set in OnUpdate.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			return true;
		}
	}
}
