/*
 * Refills the bookmark list view from the bookmark manager when the manager's data is invalid or
 * the static isInit is false. Rows are sorted by the workspace's sort radio selection, and the
 * list then tries to keep the previous selection. isInit is shared by all instances: it is cleared
 * when the listener is re-registered and set once the empty-list text is applied.
 */
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;



namespace Hwp.Updater
{
	using Hnc.Controls;
	using Hnc.Controls.Views;

	internal class BookmarkWSListViewUpdater : Hnc.Controls.IUpdater
	{
		static bool isInit = false;
		public void Update( Widget widget, int flag )
		{
            ListView listView = widget as ListView;
            int curIndex = -1;

            if(listView == null){
                return;
            }

			BookmarkWS bookmarkWS = (BookmarkWS)Actor.BookmarkWSUtil.GetBookmarkWorspace();
			HwpBookmarkManagerCli bookmarkMgr = Actor.BookmarkWSUtil.GetBookmarkManager();

			if (bookmarkMgr != null && bookmarkWS != null)
			{
                // Unless UpdateFlag.IsContainExceptAll(flag, 1) holds, the workspace is
                // re-registered as the bookmark listener and a rebuild is forced.
                if(UpdateFlag.IsContainExceptAll(flag, 1) == false){
                    bookmarkMgr.SetBookmarkListenerCli(bookmarkWS);
                    isInit = false;
				}

				curIndex = listView.SelectedIndex;
				if (bookmarkMgr.IsValidData() == false || isInit == false)
				{
					System.Data.DataTable dataTable = new System.Data.DataTable();
					Actor.BookmarkWSUtil.GetBookmarkData(ref dataTable);

					int dataCount = listView.RowCount;

					ISelectable radioMgr = bookmarkWS.Find("IDC_BookmarkWSSortByName", true) as ISelectable;
					int sortType = radioMgr.SelectedIndex;

					switch (sortType)
					{
						case 0:
							dataTable.DefaultView.Sort = "{IDS_BOOKMARK_NAME} ASC";
							break;
						case 1:
							dataTable.DefaultView.Sort = "{IDS_BOOKMARK_POS} ASC";
							break;
                        default:
                            break;
					}
		            listView.Clear();
					listView.dataTable = dataTable;
					listView.SelectedIndex = 0;
					// When the row count changed, for example 3 rows before and 4 after, the last
					// row (index 3) is selected instead of the first.
					if (dataCount != listView.RowCount)
						listView.SelectedIndex = listView.RowCount - 1;
					dataTable.Dispose();

					// Marking the data valid lets later updates skip the rebuild until the manager
					// invalidates it.
					bookmarkMgr.SetValidData(true);
                    if(isInit == false && curIndex >= 0){
                        listView.SelectedIndex = curIndex;
                    }
				}
			}
			if (isInit == false)
			{
				string sNoData = HwpApp.StringManager.GetString("IDS_NOLIST_BOOKMARK", false);
				listView.SetNoList(sNoData);
                isInit = true;
            }
		}
	}
}
