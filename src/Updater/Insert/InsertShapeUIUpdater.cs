/*
 * The shape button uses a fixed action id. The shape list turns the frame-wide selection into an
 * index within the gallery group that the list's Id names.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using System.Windows.Controls;
using Hnc.Controls;
using HwpAppModule;

namespace Hwp.Updater.Insert
{
    class InsertShapeButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 53819;
        }

    }

    class InsertShapeListUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;
            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return -1;
            // For example, if the helper reports index 12 and the gallery manager splits it into
            // group 2, item 4, a list whose Id maps to group 2 selects 4 and any other list gets
            // -1. A null Id, or a missing frame, helper or group, also gives -1.
            int index = helper.GetSelectedItemIndex(ActionId, -1);
            int grpIndex = -1;
            int item = -1;

            int group = HwpGallaryManager.Instance.GetGroupIndex(ActionId, id);

            HwpGallaryManager.Instance.GetItemIndex(ActionId, index, ref grpIndex, ref item);

            if (group == -1)
                return -1;

            if (grpIndex == group)
                index = item;
            else
                index = -1;

            return index;
        }
    }
}
