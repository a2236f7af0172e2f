/*
 * Sets the selected index of an ISelectEditable widget from the current frame's UI helper. It asks
 * for ActionId within the group that OnGetGroupIndex gives for the widget's Id, which is 0 unless
 * overridden. Nothing happens when the widget is of another type or there is no current frame.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwpAppModule;


namespace Hwp.Updater
{
    class HwpSelectEditableUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.ISelectEditable == false)
                return;

            if (HwpFrameManager.Instance.Current == null)
                return;

            Hnc.Controls.Widgets.ISelectEditable list = widget as Hnc.Controls.Widgets.ISelectEditable;
            list.SelectedIndex = OnGetSelectedIndex(list.Id);
        }

        protected virtual int OnGetGroupIndex(string id)
        {
            return 0;
        }

        protected virtual int OnGetSelectedIndex(string id)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            return hwpFrame.GetUIHelper().GetSelectedItemIndex(ActionId, OnGetGroupIndex(id));
        }
    }
}
