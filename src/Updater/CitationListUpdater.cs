/*
 * Refills a list with the current frame's citation entries on every update and collapses the list
 * when it is empty. It then asks the enclosing button, if there is one, to measure its height
 * again.
 */
using Hnc.Controls;
using Hnc.Controls.AttrType;
using System.Collections.Generic;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 관련된 참조표시가 사용될 때 활성화됩니다.
    /// </summary>
    internal class CitationListUpdater : HwpUpdater
    {
        /// <summary>
        /// At most 128 citations are listed; any further entries are dropped.
        /// </summary>
        private readonly int maxCount = 128;

        protected override void OnInitActionId() { ActionId = 36820; }

        public override void Update(Widget widget, int flag)
        {
            base.Update(widget, flag);
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            List list = widget as List;
            if (list == null)
                return;
            list.RemoveAll();
            // A fresh list is made each time, so unlike the bibliography style list, nothing is
            // cached between updates.
            IList<string> citationList = new List<string>();
            HwpFrameManager.Instance.Current.FrameProxy.GetCitationInfo(citationList);
            for (int i = 0; i < citationList.Count && i < maxCount; ++i)
            {
                list.AddItem(new Data(citationList[i], null, null));
            }
            // Gone rather than hidden, so an empty list takes no space.
            list.Visibility = list.ItemsCount > 0 ? Visibility.Visible : Visibility.Gone;
            list.MaxHeight = 320;
            list.MaxWidth = 200;
            // The items have changed, so the button holding the list must measure its height
            // again.
            Button parentBtn = Hnc.Controls.Util.FindAncestor<Button>(list);
            if (parentBtn != null)
                parentBtn.ResetHeightMeasure();
        }
    }
}
