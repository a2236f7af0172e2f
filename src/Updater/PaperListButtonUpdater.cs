/*
 * Keeps a list widget filled with the printer paper names from the frame proxy and selects the
 * index the proxy returns. The action id 51207 is set at initialization, and the base update runs
 * before the list is handled.
 */
using Hnc.Controls.Widgets;
using System.Collections.Generic;

namespace Hwp.Updater
{
    // ------------------------------------------------------------------------
    internal class PaperListButtonUpdater : HwpUpdater
    // ------------------------------------------------------------------------
    {
        protected override void OnInitActionId()
        {
            ActionId = 51207;
        }
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            if (widget == null)
                return;
            if (!(widget is Hnc.Controls.Widgets.List))
                return;

            List<string> paperList = new List<string>();
            int selectIndex = HwpFrameManager.Instance.Current.FrameProxy.MakePrinterPaperListBtn(paperList);
            Hnc.Controls.Widgets.List list = widget as Hnc.Controls.Widgets.List;
            // The list is rebuilt only when empty or when its count differs from the proxy's list;
            // an equal count keeps the current items.
            if (list.ItemsCount == 0 || list.ItemsCount != paperList.Count)
            {
                list.RemoveAll();
                // With no papers the list stays empty and no selection is set.
                if (paperList.Count == 0)
                    return;

                Hnc.Controls.Data data = null;
                foreach (string item in paperList)
                {
                    data = new Hnc.Controls.Data(item, null, null);
                    list.AddItem(data);
                }
            }
            list.SelectedIndex = selectIndex;
        }
    }

}
