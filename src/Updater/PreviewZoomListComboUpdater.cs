/*
 * Keeps a combo bound to an HwpCommand in step with the frame: it fills the combo from the
 * command's action id while it is empty, then lets the frame proxy update it on every call.
 * Widgets that are not combos or lack an HwpCommand are skipped.
 */
using Hnc.Controls.Widgets;
namespace Hwp.Updater
{
    // ------------------------------------------------------------------------
    internal class PreviewZoomListComboUpdater : HwpUpdater
    // ------------------------------------------------------------------------
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;

            Hnc.Controls.Widgets.Combo combo = widget as Hnc.Controls.Widgets.Combo;
            if (combo == null)
                return;

            HwpCommand command = combo.CommandRef as HwpCommand;
            if (command == null)
                return;

            // Filling only an empty combo keeps items from being added again on later updates.
            if (combo.ItemsCount == 0)
                HwpAppModule.HwpFrameWidgetEventHandleHelper.InitComboBox(combo, command.ActionId);
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(command.ActionId, combo);
        }
    }
}
