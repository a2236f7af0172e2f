/*
 * Holds the shared enable logic for bookmark workspace commands. A command is disabled when the
 * bookmark list has no selection. If the subclass's checkReadOnly returns true, it is also
 * disabled when the active document is read-only. Edit and delete opt into the read-only check;
 * move does not.
 */
using HwpEngineWrapper;
using System.Collections.Generic;
using Hwp.Dlg;


namespace Hwp.Updater
{
	using Hnc.Controls;
	using Hnc.Controls.Widgets;
using Hnc.Controls.Views;


	internal abstract class BookmarkWSUpdater : Hnc.Controls.IUpdater
	{
		public void Update( Widget widget, int flag )
		{
			WorkspaceItem bookmarkWS = Actor.BookmarkWSUtil.GetBookmarkWorspace();

			if (bookmarkWS != null)
			{
                if (checkReadOnly() && HwpFrameUtil.IsReadOnly(HwpFrameManager.Instance.Current.GetActiveDocument()))
				{
					widget.IsEnabled = false;
					return;
				}
                ListView listBookmark = bookmarkWS.Find("IDC_BookmarkList", true) as ListView;
				IList<int> ids = listBookmark.SelectedIndexes;
				if (ids.Count == 0)
				{
					widget.IsEnabled = false;
					return;
				}

			}
			widget.IsEnabled = true;
		}
		/// <summary>
		/// Subclasses choose whether a read-only active document disables their command.
		/// </summary>
		public abstract bool checkReadOnly();
	}

    internal class BookmarkWSEditUpdater : BookmarkWSUpdater
	{
        public override bool checkReadOnly(){
            return true;
        }
	}

    internal class BookmarkWSDeleteUpdater : BookmarkWSUpdater
	{
        public override bool checkReadOnly(){
            return true;
        }
	}

    internal class BookmarkWSMoveUpdater : BookmarkWSUpdater
	{
        public override bool checkReadOnly(){
            return false;
        }
	}
}
