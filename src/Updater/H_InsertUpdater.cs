/*
 * Updaters for track-changes and review commands, most of which only bind a fixed action id.
 * ReviewersButtonUpdater rebuilds the reviewer menu from the author list that the frame proxy
 * fills in. It puts an all-reviewers entry first, then a separator when any author exists, then
 * one entry per author. OnTrackChangeUpdater relies on that layout to set each entry's check mark.
 */
using System.Collections.Generic;

namespace Hwp.Updater
{
    /// 모든 변경 내용 보기/숨기기 토글 설정 툴바버튼
    internal class ShowTrackChangeInfoButtonUpdater : HwpUpdater
    {

        protected override void OnInitActionId()
        {
            ActionId = 53587;
        }
    }

    /// 개인 정보 보안
    internal class PrivateInfoSecurityButtonUpdater : HwpUpdater
    {

        #region << Base >>

        protected override void OnInitActionId()
        {
            ActionId = 35221;
        }

        /// <summary>
        /// Disabled whenever the base disables it, and also while the current frame is OLE
        /// in-place.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            if (!base.OnIsEnabled())
                return false;
            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
        #endregion

    }

    /// 변경 내용 기록/기록 취소 토글 설정 툴바버튼
    internal class TrackChangeButtonUpdater : HwpUpdater
    {

        #region << Base >>

        protected override void OnInitActionId()
        {
            ActionId = 53584;
        }
        #endregion
    }

    /// 검토
    internal class RevisionButtonUpdater : HwpUpdater
    {

        #region << Base >>

        protected override void OnInitActionId()
        {
            ActionId = 34942;
        }
        #endregion
    }

    /// 검토 항목 목록
    internal class RevisionItemListButtonUpdater : HwpUpdater
    {

        /// <summary>
        /// Uses the same action id as RevisionButtonUpdater.
        /// </summary>
        protected override void OnInitActionId()
        {
            ActionId = 34942;
        }

    }

    /// 검토자
    internal class ReviewersButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// Overrides the public Update rather than OnUpdate, and expects a MenuItemBase. The menu
        /// is cleared and rebuilt on each call, so its entries follow the author list at that
        /// moment.
        /// </summary>
        public override void Update(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Widgets.MenuItemBase menu = widget as Hnc.Controls.Widgets.MenuItemBase;
            menu.Clear();

            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            HwpFrameManager.Instance.Current.FrameProxy.MakeTrackChangeAuthorBtn(list);

            Hnc.Controls.Widgets.Button reviewerAll = new Hnc.Controls.Widgets.Button(widget.Engine);
            reviewerAll.Caption = HwpApp.StringManager.GetString("IDS_AllReviewers", false);
            // Id "0" marks the all-reviewers entry, while author entries carry their key as the
            // id; every entry is added with the OnTrackChange command name.
            reviewerAll.Id = "0";
            reviewerAll.IsEnabled = true;
            menu.Add(reviewerAll, "OnTrackChange");

            if (list.Count > 0)
            {
                Hnc.Controls.Widgets.Separator sep = new Hnc.Controls.Widgets.Separator(widget.Engine);
                menu.Add(sep, "");
            }
            foreach (KeyValuePair<int, string> item in list)
            {
                Hnc.Controls.Widgets.Button reviewer = new Hnc.Controls.Widgets.Button(widget.Engine);
                reviewer.Caption = item.Value;
                reviewer.Id = item.Key.ToString();
                menu.Add(reviewer, "OnTrackChange");
            }
        }
    }
    internal class OnTrackChangeUpdater : HwpUpdater
    {
        #region << Update virtual function >>

        /// Overided from abstract parent class
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            // The author list is fetched again here, so the check marks follow its state at this
            // update.
            if (widget is Hnc.Controls.Widgets.MenuItemBase)
            {
                List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
                HwpFrameManager.Instance.Current.FrameProxy.MakeTrackChangeAuthorBtn(list);

                Hnc.Controls.Widgets.MenuItemBase menuItemBase = widget as Hnc.Controls.Widgets.MenuItemBase;
                string reviewerAll = HwpApp.StringManager.GetString("IDS_AllReviewers", false);
                // The all-reviewers entry, recognised by its caption, is checked unless any author
                // key is positive.
                if (menuItemBase.Caption.Equals(reviewerAll))
                {
                    menuItemBase.IsChecked = true;
                    foreach (KeyValuePair<int, string> item in list)
                    {
                        if (item.Key > 0)
                        {
                            menuItemBase.IsChecked = false;
                            return;
                        }
                    }
                }
                else
                {
                    if (widget.Parent is Hnc.Controls.Widgets.MenuItemBase)
                    {
                        Hnc.Controls.Widgets.MenuItemBase parent = widget.Parent as Hnc.Controls.Widgets.MenuItemBase;
                        if (parent != null)
                        {
                            int index = parent.FindIndex(menuItemBase);
                            // Skips the all-reviewers entry and the separator that come before the
                            // authors: menu position 2 maps to list[0], and position 4 maps to
                            // list[2].
                            index -= 2;
                            if ((list.Count > index) && (index >= 0))
                            {
                                // A negative key checks the entry; a non-negative key in range
                                // leaves the check state as it was, and a position outside the
                                // list clears it.
                                if (list[index].Key < 0)
                                    menuItemBase.IsChecked = true;
                            }
                            else
                                menuItemBase.IsChecked = false;
                        }
                    }
                }
            }
        }
        #endregion
    }

}
