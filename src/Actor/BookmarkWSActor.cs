/*
 * Drives the bookmark workspace panel. A static helper finds the panel and the active document's
 * bookmark manager, and builds a three-column table of name, type label and manager index; the
 * actors below run the panel's commands. The sort actor rebuilds that table, sorts its default
 * view and hands it to the list view. The edit, delete and move actors then read the selected row
 * back through that same default view, so a list index maps to the row as displayed. Each of those
 * three rechecks that the name still exists in the document before acting, and the list actor
 * forwards value commands to the move actor by its registered name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Foundation;
using System.Data;
using HwpEngineWrapper;
using HncParameterSetModule;
using Microsoft.Win32;

namespace Hwp.Actor
{
    /// <summary>
    /// Stateless helpers shared by the bookmark actors; each call looks up the current frame again,
    /// so results follow whichever frame is current at the time.
    /// </summary>
    static class BookmarkWSUtil
    {        
        /// <summary>
        /// Returns the bookmark panel of the current frame, or null when no workspace with that id
        /// exists or it is not a WorkspaceItem; callers treat null as nothing to do.
        /// </summary>
        static public WorkspaceItem GetBookmarkWorspace()
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            WorkspaceManager workspaceManager = hwpFrame.FrameWindow.WorkspaceManager;
            WorkspaceItem workspace = workspaceManager.Find("IDC_WS_Bookmark", false) as WorkspaceItem;

            return workspace;
        }

        /// <summary>
        /// Walks frame, active view, document and engine document down to the bookmark manager;
        /// null is returned only when there is no current frame.
        /// </summary>
        static public HwpBookmarkManagerCli GetBookmarkManager()
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame != null)
            {
                HwpBookmarkManagerCli bookmarkManager = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument().GetBookmarkManager();
                return bookmarkManager;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the caller's table in place: rows and columns are cleared first, so repeated
        /// calls never stack duplicate columns.
        /// </summary>
        static public void GetBookmarkData(ref DataTable data)
        {
            data.Clear();
            data.Columns.Clear();

            data.Columns.Add(new DataColumn("{IDS_BOOKMARK_NAME}"));
            data.Columns.Add(new DataColumn("{IDS_BOOKMARK_TYPE}"));
            // Typing the position column as Int32 makes a view sort on it numeric: positions 2 and
            // 10 sort as 2, 10 rather than the string order 10, 2.
            data.Columns.Add(new DataColumn("{IDS_BOOKMARK_POS}", System.Type.GetType("System.Int32")));


            // With no manager the table is left with its three columns and no rows.
            HwpBookmarkManagerCli bookmarkManager = GetBookmarkManager();
            if (bookmarkManager != null)
            {
                int nCount = bookmarkManager.GetCount();

                // 북마크 쿼리
                for (int i = 0; i < nCount; i++)
                {
                    string szName = "";
                    string szType = "";
                    int nType = 0;

                    // 책갈피 이름
                    bookmarkManager.GetBookmarkName(i, ref szName);
                    // 책갈피 유형
                    bookmarkManager.GetBookmarkType(i, ref nType);
                    // Only type 0 gets the normal label; any other value, not just one specific
                    // code, gets the block label.
                    if (nType == 0)
                    {
                        szType = HwpApp.StringManager.GetString("IDS_BOOKMARK_NORMAL");
                    }
                    else
                    {
                        szType = HwpApp.StringManager.GetString("IDS_BOOKMARK_BLOCK");
                    }

                    // Values must follow the column order above; the third is the loop index, so
                    // three bookmarks get positions 0, 1, 2 in manager order, which is the order
                    // the position sort restores.
                    data.Rows.Add(new object[]{
                    szName,
                    szType,
                    i
                });
                }
            }
        }
	}

    //------------------------------------------------------------------------
    // 현재 Documnet의 Bookmark Workspace의 리스트에서 선택한 Item 에 커서이동
    //------------------------------------------------------------------------
    class BookmarkWSListViewActor : HwpFrameActor
    {
        /// <summary>
        /// Only value commands, sent when a list item is chosen, trigger a move; every command type
        /// returns true.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args.CommandType == Hnc.Controls.CommandType.VALUE)
            {
                HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
                
                // Runs the move actor by its registered name with no arguments; that actor reads
                // the list's current selection itself.
                HwpApp.ActorManager.Run("BookmarkWSMove", null);
            }
            return true;
        }
    }


    //------------------------------------------------------------------------
    // 현재 Documnet의 Bookmark Workspace에 입력한 이름의 Item이 없으면 
    // 현재 커서의 위치를 북마크하고  편집한 입력값 이름으로 List에 추가한다.
    //------------------------------------------------------------------------
    class BookmarkWSInsertActor : HwpFrameActor
    {
        /// <summary>
        /// Returns true only when a new bookmark was inserted; a missing panel, manager or edit box
        /// returns false without any message.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            WorkspaceItem workspace = BookmarkWSUtil.GetBookmarkWorspace();
            HwpBookmarkManagerCli bookmarkManager = BookmarkWSUtil.GetBookmarkManager();
            bool bRet = false;
            if (workspace != null && bookmarkManager != null)
            {
                Edit bookEdit = workspace.Find("IDC_BookmarkName", true) as Edit;
                if (bookEdit != null)
                {
                    string szName = bookEdit.Text;
                    // An existing name is never overwritten: bRet stays false and falls through to
                    // the select-all branch below.
                    if (bookmarkManager.FindBookmark(szName) == false)
                    {
                        bRet = bookmarkManager.InsertBookmark(szName);
                        if (bRet)
                        {
                            // Clearing the box after a successful insert leaves it ready for the
                            // next name.
                            bookEdit.Text = "";
                        }
                    }
                    // Covers both a duplicate name and an insert the manager rejected; selecting
                    // the text lets the user type a replacement straight over it.
                    if (bRet == false)
                    {
                        bookEdit.SelectAll();
                    }
                }
            }            

            return bRet;
        }
    }

    //------------------------------------------------------------------------
    // 현재 Documnet의 Bookmark Workspace의 리스트를 순서별로 정렬한다.
    //------------------------------------------------------------------------
    class BookmarkWSSortActor : HwpFrameActor
    {
        /// <summary>
        /// The sender is the sort selector; a sender that is not ISelectable is ignored and the
        /// command still returns true.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            ISelectable selContainer = args.Sender as ISelectable;

            if (selContainer != null)
            {
                HwpBookmarkManagerCli bookmarkManager = BookmarkWSUtil.GetBookmarkManager();

                WorkspaceItem workspace = BookmarkWSUtil.GetBookmarkWorspace();

                if (workspace != null && bookmarkManager != null)
                {
                    // A fresh table is built on every sort, so the list also picks up bookmarks
                    // added or removed since it was last filled.
                    DataTable data = new DataTable();
                    BookmarkWSUtil.GetBookmarkData(ref data);

                    int selIdx = selContainer.SelectedIndex;

                    // Selector index 0 sorts by name and 1 by position; any other index leaves the
                    // view unsorted, which is manager order as built.
                    switch (selIdx)
                    {
                        case 0:
                            // Sort expressions name columns by their exact captions, braces
                            // included, so renaming a column in GetBookmarkData means changing
                            // these strings too.
                            data.DefaultView.Sort = "{IDS_BOOKMARK_NAME} ASC";
                            break;
                        case 1:
                            data.DefaultView.Sort = "{IDS_BOOKMARK_POS} ASC";
                            break;
                        default:
                            break;
                    }

                    ListView listView = workspace.Find("IDC_BookmarkList", true) as ListView;
                    if (listView != null)
                    {
                        listView.Clear();
                        listView.dataTable = data;
                        // Row 0 of the sorted view becomes selected, so move, edit and delete have
                        // a target right after sorting.
                        listView.SelectedIndex = 0;
                    }

                    data.Dispose();
                }
            }
            return true;
        }
    }

    //------------------------------------------------------------------------
    // 현재 Documnet의 Bookmark Workspace의 List에서 선택한 Item의 이름을 편집한다.
    //------------------------------------------------------------------------
    class BookmarkWSEditActor : HwpFrameActor
    {
        /// <summary>
        /// Holds the name read from the selected row; it is written and read only inside OnRun.
        /// </summary>
        private string oldName;

        protected override bool OnRun(RunEventArgs args)
        {
            HwpBookmarkManagerCli bookmarkManager = BookmarkWSUtil.GetBookmarkManager();
            WorkspaceItem workspace = BookmarkWSUtil.GetBookmarkWorspace();

            if (workspace == null || bookmarkManager == null)
            {
                return false;
            }

            // Every return path after this point disposes both the parameter set and the action.
            HncAction action = HwpActionManager.GetInstance().CreateAction(ActionId);
            HncParameterSet set = new HncParameterSet(action.GetSetId());
            // Loads the action's defaults into the set before one entry is overwritten with the
            // current name.
            action.GetDefault(set);

            ListView bookList = workspace.Find("IDC_BookmarkList", true) as ListView;
            // Only the first selected index is used; any further selected rows are ignored.
            IList<int> selectedIndex = bookList.SelectedIndexes;

            if (selectedIndex.Count == 0)
            {                
                HwpApp.Framework.InfoMessageUsingKey("IDS_BOOKMARK_ERROR_NOSELECT");
                if (set != null) set.Dispose();
                action.Dispose();
                return false;
            }

            int index = selectedIndex[0];
            // Reads through DefaultView, not Rows, so the index matches the row as displayed after
            // sorting; column 0 is the name column.
            oldName = bookList.dataTable.DefaultView[index][0] as string;

            // The list can lag behind the document, so the name is checked before it is offered
            // for renaming.
            if (bookmarkManager.FindBookmark(oldName) == false)
            {
                HwpApp.Framework.InfoMessageUsingKey("IDS_BOOKMARK_ERROR_NOTDEFINED");
                if (set != null) set.Dispose();
                action.Dispose();
                return false;
            }

            // Seeds the dialog with the current name under item 28672; the same item is read back
            // after the dialog closes.
            set.SetString(28672, oldName);

            // Only a dialog result of 1 renames; RenameBookmark takes the new name first and the
            // old one second, and OnRun returns true even when the dialog is dismissed.
            if (action.PopupDlg(set) == 1)
            {
                string szNewName = set.GetString(28672);
                bookmarkManager.RenameBookmark(szNewName, oldName);
            }

            if (set != null) set.Dispose();
            action.Dispose();

            return true;
        }
    }
    //------------------------------------------------------------------------
    // 현재 Documnet의 Bookmark Workspace의 List에서 선택한 Item을 삭제 한다.
    //------------------------------------------------------------------------
    class BookmarkWSDeleteActor : HwpFrameActor
    {
        /// <summary>
        /// Returns the manager's delete result; no selection, a name no longer in the document, a
        /// declined confirmation or a missing panel all return false.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwpBookmarkManagerCli bookmarkManager = BookmarkWSUtil.GetBookmarkManager();
            WorkspaceItem workspace = BookmarkWSUtil.GetBookmarkWorspace();

            if (workspace != null && bookmarkManager != null)
            {
                ListView bookList = workspace.Find("IDC_BookmarkList", true) as ListView;
                IList<int> selectedIndex = bookList.SelectedIndexes;

                if (selectedIndex.Count == 0)
                {
                    HwpApp.Framework.InfoMessageUsingKey("IDS_BOOKMARK_ERROR_NOSELECT");
                    return false;
                }

                int index = selectedIndex[0];
                // Same DefaultView lookup as the edit actor, keeping the selected index aligned
                // with the sorted display.
                string szName = bookList.dataTable.DefaultView[index][0] as string;

                if (bookmarkManager.FindBookmark(szName) == false)
                {
                    HwpApp.Framework.InfoMessageUsingKey("IDS_BOOKMARK_ERROR_NOTDEFINED");
                    return false;
                }

                string szMsg = HwpApp.StringManager.GetString("IDS_BOOKMARK_QUESTION_DELETE");
                // Only a reply of 1 from the confirmation box goes on to delete.
                int nRet = HwpApp.Framework.WarningMessageUsingKey("IDS_BOOKMARK_QUESTION_DELETE", "", 1);
                if (nRet != 1)
                {
                    return false;
                }

                return bookmarkManager.DeleteBookmark(szName);
            }

            return false;
        }
    }

    //------------------------------------------------------------------------
    // 현재 Documnet의 Bookmark Workspace의 ListView에서 선택한 Item으로 커서를 이동
    //------------------------------------------------------------------------
    class BookmarkWSMoveActor : HwpFrameActor
    {
        /// <summary>
        /// Moves the caret to the selected bookmark; returns true only when MoveCursor succeeds.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwpBookmarkManagerCli bookmarkManager = BookmarkWSUtil.GetBookmarkManager();
            WorkspaceItem workspace = BookmarkWSUtil.GetBookmarkWorspace();

            if (workspace != null && bookmarkManager != null)
            {
                ListView bookList = workspace.Find("IDC_BookmarkList", true) as ListView;
                IList<int> selectedIndex = bookList.SelectedIndexes;

                if (selectedIndex.Count == 0)
                {
                    HwpApp.Framework.InfoMessageUsingKey("IDS_BOOKMARK_ERROR_NOSELECT");
                    return false;
                }

                int index = selectedIndex[0];
                string szName = bookList.dataTable.DefaultView[index][0] as string;

                if (bookmarkManager.FindBookmark(szName) == false)
                {
                    HwpApp.Framework.InfoMessageUsingKey("IDS_BOOKMARK_ERROR_NOTDEFINED");
                    return false;
                }

                // On success focus returns to the main document view, so the next keystrokes go to
                // the text at the bookmark instead of the panel.
                if (bookmarkManager.MoveCursor(szName, true))
                {
                    HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
                    hwpFrame.SetFocusMainView();
                    return true;
                }
            }

            return false;
        }
    }
}
