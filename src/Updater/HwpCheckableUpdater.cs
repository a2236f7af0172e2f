/*
 * Sets the check state of a widget that implements ICheckable from OnIsChecked. By default,
 * OnIsChecked asks the current frame's UI helper whether ActionId is checked, and reports
 * unchecked when there is no frame. Subclasses override it to take the state from elsewhere.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;

namespace Hwp.Updater
{
    class HwpCheckableUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            ICheckable checkable = widget as ICheckable;
            if (checkable == null)
                return;

            checkable.IsChecked = OnIsChecked();
        }

        protected virtual bool OnIsChecked()
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return false;

            return hwpFrame.GetUIHelper().IsCheckedAction(ActionId);
        }
    }
}
