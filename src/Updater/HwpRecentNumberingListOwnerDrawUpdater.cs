/*
 * Keeps a List widget in step with the recent numbering items stored under the list's Id, showing
 * each item as an owner-drawn image from the current frame. When the counts differ, the whole list
 * is rebuilt. When they match, only entries whose group and item numbers changed get a new image
 * and new numbers. Each image comes from GetOwnerDrawItem with OnGetActionId, ImageWidth,
 * ImageHeight and the widget's hash code, and is turned into a control image from the returned
 * HBITMAP handle.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using Hwp.Dlg;
using System;
using System.Collections.Generic;
using System.Linq;
using HwpEngineWrapper;

namespace Hwp.Updater
{
    class HwpRecentNumberingListOwnerDrawUpdater : HwpListOwnerDrawUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            List list = widget as List;
            if (list == null)
                return;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return;

            List<HwpDlgRecentManager.NumberingItem> numbering = HwpApp.RecentManager.GetNumbering(list.Id);
            int hash = widget.GetHashCode();

            if (list.ItemsCount != numbering.Count)
            {
                // 최근 목록의 갯수가 다르면 모두 갱신한다.
                list.RemoveAll();
                foreach (HwpDlgRecentManager.NumberingItem item in numbering)
                {
                    int groupIndex = item.GroupIndexToInt();
                    int itemIndex = item.ItemIndexToInt();

                    IntPtr intptr = hwpFrame.GetOwnerDrawItem(
                    OnGetActionId(),
                    groupIndex,
                    itemIndex,
                    ImageWidth,
                    ImageHeight,
                    hash);

                    Hnc.Controls.Image image = Hnc.Controls.Image.CreateFromHBitmap(HwpApp.ControlEngine, intptr);
                    list.AddItem(new Hnc.Controls.RecentData(null, image,item.GroupIndexToInt(), item.ItemIndexToInt()));
                }
            }
            else
            {
                // 리스트의 이미지에서 번호(group, item)가 달라지 항목의 아이템 이미지만 갱신한다.
                for (int index = 0; index < numbering.Count; index++)
                {
                    // Equal counts let list entry i be compared with recent item i. For example,
                    // if recent item 2 now holds group 1, item 5 while list entry 2 holds group 0,
                    // item 3, only entry 2 is redrawn and renumbered.
                    Hnc.Controls.RecentData item = list.GetItemAt(index) as Hnc.Controls.RecentData;

                    if (!numbering[index].IsEqual(item.GroupIndex, item.ItemIndex))
                    {
                        int groupIndex = numbering[index].GroupIndexToInt();
                        int itemIndex = numbering[index].ItemIndexToInt();
                        IntPtr intptr = hwpFrame.GetOwnerDrawItem(OnGetActionId(), groupIndex, itemIndex, ImageWidth, ImageHeight, hash);
                        list.GetItemAt(index).Image = Hnc.Controls.Image.CreateFromHBitmap(HwpApp.ControlEngine, intptr);
                        (list.GetItemAt(index) as Hnc.Controls.RecentData).GroupIndex = numbering[index].GroupIndexToInt();
                        (list.GetItemAt(index) as Hnc.Controls.RecentData).ItemIndex = numbering[index].ItemIndexToInt();
                    }
                }
            }
        }

        /// <summary>
        /// Tells the base class that this list shows recent items.
        /// </summary>
        protected override bool OnIsRecentList()
        {
            return true;
        }

        /// <summary>
        /// The default mapping puts a flat number in group 0 and uses the number itself as the item
        /// index; subclasses may split it differently. OnUpdate above does not call these methods.
        /// </summary>
        protected virtual int OnGetGroupIndex(int num)
        {
            return 0;
        }
        protected virtual int OnGetItemIndex(int num)
        {
            return num;
        }
    }
}
