/*
 * Decides whether bookmark insertion is enabled. It is disabled for a read-only active document,
 * or when the bookmark workspace's name edit box exists but is empty. Otherwise it is enabled,
 * including when no bookmark workspace is found.
 */
using HwpEngineWrapper;

namespace Hwp.Updater
{

	using Hnc.Controls;
	using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

	internal class BookmarkWSInsertUpdater : Hnc.Controls.IUpdater
	{
		public void Update( Widget widget, int flag )
		{
			WorkspaceItem bookmarkWS = Actor.BookmarkWSUtil.GetBookmarkWorspace();

			if (bookmarkWS != null)
			{
                uint flags = HwpFrameManager.Instance.Current.GetActiveDocument().GetDocFlags();
				if (HwpFrameUtil.HWPDOC_IS_READONLY(flags))
                {
                    widget.IsEnabled = false;
                    return;
                }
                Edit editbookmarkName = bookmarkWS.Find("IDC_BookmarkName", true) as Edit;
                // A missing name edit box does not block enabling; only empty text in an existing
                // one does.
                if (editbookmarkName != null) // Name 이 있을때만 enable
                {
                    if (editbookmarkName.Text.Length <= 0)
                    {
                        widget.IsEnabled = false;
                        return;
                    }
                }
			}
            widget.IsEnabled = true;
		}
	}
}
