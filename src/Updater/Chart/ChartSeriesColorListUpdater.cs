/*
 * Drives two owner-drawn lists of series color schemes, each image 173 by 25. IDC_MixColor has 4
 * entries in group 0 and IDC_SingleColor has 12 entries in group 1. The UI helper reports the
 * current scheme as a group and item pair, and only the list whose group matches shows it as
 * selected. Both lists take their captions from one numbered string series.
 */
using System.Collections.Generic;
using System.Text;
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using HwpAppModule;

namespace Hwp.Updater.Chart
{
    internal class ChartSeriesColorListUpdater : HwpListOwnerDrawUpdater
    {
        public ChartSeriesColorListUpdater()
            : base()
        {
            ImageWidth = 173;
            ImageHeight = 25;
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            // When the helper reports no chart styles, the widget is disabled at initialization;
            // otherwise it is enabled.
            int nStyleCount = uiHelper.GetChartStyleCount();
            if (nStyleCount == 0)
            {
                widget.IsEnabled = false;
                return;
            }
            else
            {
                widget.IsEnabled = true;
            }
        }

        protected override void OnCheckItemCount(Hnc.Controls.Widgets.List list)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }

            // The reset query passes group 0 and zero sizes whichever list is checked, so the same
            // answer clears either list.
            if (frame.IsResetOwnerDraw(OnGetActionId(), 0, 0, 0, 0, 0))
            {
                list.RemoveAll();
            }
        }

        protected override void OnInitList(Hnc.Controls.Widgets.List list)
        {
            base.OnInitList(list);
            // RowCount is set to the list's own item count, 4 or 12, right after the base
            // initialization.
            list.RowCount = OnGetItemCount(list.Id);
        }

        protected override int OnGetItemCount(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return 0;
            }

            // Only the frame is checked here, because the counts are fixed per list ID; any other
            // ID gets 0 items.
            switch (id)
            {
                case "IDC_MixColor":
                    return 4;
                case "IDC_SingleColor":
                    return 12;
            }
            return 0;
        }

        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_MixColor":
                    return 0;
                case "IDC_SingleColor":
                    return 1;
            }
            return 0;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return 0;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }

            int nCurGroup = -1;
            int nCurItem = -1;

            // When the helper cannot report a current scheme, or the scheme belongs to the other
            // list, -1 leaves this list unselected. A missing frame or helper returns 0 instead.
            if (uiHelper.GetChartSeriesColorIndex(ref nCurGroup, ref nCurItem))
            {
                int nGroup = OnGetGroupIndex(id);

                if (nCurGroup == nGroup)
                {
                    return nCurItem;
                }
            }

            return -1;
        }

        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            // Keys continue across the groups at four per group. Group 0 items 0 to 3 use keys 1
            // to 4, group 1 item 2 uses 1*4+2+1 = 7, and group 1 item 11 uses 16.
            string strKey = string.Format("CHART_IDS_CHANGE_COLORS_{0}", (groupIndex * 4 + itemIndex + 1));
            return HwpApp.StringManager.GetString(strKey);
        }

        protected override bool OnIsEnabled()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            if (uiHelper.GetChartSeriesCount() == 0)
            {
                return false;
            }

            return true;
        }
    }

}
