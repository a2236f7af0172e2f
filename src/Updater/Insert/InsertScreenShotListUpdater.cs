/*
 * Lists the windows enumerated when the list is initialized, drawing each as a screenshot image
 * captioned with the window's key text. All items are in group 0 and none is selected.
 * OnCheckItemCount empties the list on every check. The windows field is filled only in
 * OnInitList, so OnGetItemCount and both draw methods need OnInitList to have run first.
 */
using System;
using System.Collections.Generic;
using HncOfficeModule;
using HwpAppModule;

namespace Hwp.Updater.Insert
{
    class InsertScreenShotListUpdater : HwpListOwnerDrawUpdater
    {
        IList<KeyValuePair<string, IntPtr>> windows;

        protected override IntPtr OnGetDrawItem(int groupIndex, int itemIndex, int hash)
        {
            return ScreenShotUtil.CreateWindowScreenShot(windows[itemIndex].Value);
        }

        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            return windows[itemIndex].Key;
        }

        protected override void OnCheckItemCount(Hnc.Controls.Widgets.List list)
        {
            list.RemoveAll();
        }

        protected override void OnInitList(Hnc.Controls.Widgets.List list)
        {
            base.OnInitList(list);

            windows = ScreenShotUtil.EnumWindows();
        }

        protected override int OnGetItemCount(string id)
        {
            return windows.Count;
        }

        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
