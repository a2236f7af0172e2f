/*
 * Runs a bookmark workspace pane. After initialization it finds the frame that owns its workspace
 * window and registers itself as the bookmark manager's listener. It also wires the bookmark-name
 * edit so that text and focus changes re-run EnableCtrls. EnableCtrls sets editMode from whether
 * the active document is read-only. It uses editMode to make the name edit editable, and it
 * enables the insert button only when the name is non-empty. UpdateData marks the manager's data
 * invalid and then refreshes the bookmark list, and losing focus clears the typed name.
 */
using System;
using System.Windows;
using HwpEngineWrapper;

namespace Hwp
{
    /// <summary>
    /// Implements IHwpBookmarkListenerCli, and OnInitialized hands this instance to
    /// SetBookmarkListenerCli so the bookmark manager can call back into it.
    /// </summary>
    public class BookmarkWS : Hnc.Controls.Views.WorkspaceItem, IHwpBookmarkListenerCli
    {
        /// <summary>
        /// Result of the last EnableCtrls call: true when the active document is not read-only.
        /// </summary>
        private bool editMode = false;
        private bool disposed = false;

        private HwpFrame Frame { get; set; }

        public BookmarkWS() : base(HwpApp.ControlEngine)
        {
            // Lookups of child widgets and of the owning frame run in OnInitialized, not in the
            // constructor.
            Initialized += OnInitialized;
        }

        private void OnInitialized(object sender, EventArgs e)
        {
            // Frame has to be set before EnableCtrls runs below, because EnableCtrls reads the
            // active document from it.
            Frame = HwpFrameManager.Instance.Get(this.WorkspaceManager.frameWindow);

            LostFocus += bookmark_LostFocus;

            var edit = this.Find("IDC_BookmarkName", true) as Hnc.Controls.Widgets.Edit;
            if (edit != null)
            {
                edit.TextChanged += edit_TextChanged;
                edit.GotFocus += edit_GotFocus;
            }

            var bookmarkManager = Hwp.Actor.BookmarkWSUtil.GetBookmarkManager();
            if (bookmarkManager != null)
            {
                bookmarkManager.SetBookmarkListenerCli(this);
            }

            EnableCtrls();
        }

        private void EnableCtrls()
        {
            Hnc.Controls.Widgets.Button insertWg = this.Find("IDC_BookmarkWSInsert", true) as Hnc.Controls.Widgets.Button;
            Hnc.Controls.Widgets.Edit edit = this.Find("IDC_BookmarkName", true) as Hnc.Controls.Widgets.Edit;
            // Example: a read-only document gives editMode false, so the edit is locked and the
            // insert button is disabled whatever the text is.
            editMode = !HwpFrameUtil.IsReadOnly(Frame.GetActiveDocument());
            if (insertWg != null && edit != null)
            {
                edit.IsEditable = editMode;
                // Insert needs both an editable document and at least one character, so an empty
                // name keeps it disabled.
                insertWg.IsEnabled = editMode && edit.Text.Length > 0;
            }
        }

        public override void Update(int flag)
        {
            base.Update(flag);

            // The controls are re-evaluated only when the flag contains 1, and every flag still
            // goes to the base first.
            if (Hwp.Updater.UpdateFlag.IsContain(flag, 1))
            {
                EnableCtrls();
            }
        }

        private void bookmark_LostFocus(object sender, EventArgs e)
        {
            var edit = this.Find("IDC_BookmarkName", true) as Hnc.Controls.Widgets.Edit;

            if (edit != null)
            {
                edit.Text = "";
            }
        }

        private void edit_GotFocus(object sender, RoutedEventArgs e)
        {
            Hnc.Controls.Widgets.Edit edit = sender as Hnc.Controls.Widgets.Edit;

            if (edit != null)
            {
                // With keyboard focus the existing text is just selected. With mouse focus the
                // branch below first fills in the manager's default bookmark name, if it has one.
                if (Hnc.Util.KeyUtil.IsMostRecentKeyboardDevice)
                {
                    edit.SelectAll();
                }
                else
                {
                    //키보드 포커스는 EditorView로 가기때문에 
                    //마우스 포커스는 현재 북마크 이름 셋팅 후 전체 선택 상태로 변경되게 한다.
                    var bookmarkManager = Hwp.Actor.BookmarkWSUtil.GetBookmarkManager();
                    string str = "";
                    int strSize = 0;
                    if (bookmarkManager != null && bookmarkManager.GetDefaultBookmarkInfo(ref str, ref strSize))
                    {
                        edit.Text = str;
                    }

                    // Selection is queued on the dispatcher, so it runs after this focus handler
                    // has returned rather than immediately.
                    Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => { edit.SelectAll(); }));
                }

                // Called directly with null arguments so the insert button reflects text that may
                // have just been set above.
                this.edit_TextChanged(edit, null);
            }
        }

        private void edit_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            EnableCtrls();
        }

        /// <summary>
        /// Marks the manager's data invalid first and only then updates the bookmark list with flag
        /// -1, and it skips whichever of the two objects is missing.
        /// </summary>
        public void UpdateData()
        {
            var manager = Hwp.Actor.BookmarkWSUtil.GetBookmarkManager();

            if (manager != null)
            {
                manager.SetValidData(false);
            }

            Hnc.Controls.Widgets.ListView listView = this.Find("IDC_BookmarkList", true) as Hnc.Controls.Widgets.ListView;

            if (listView != null)
            {
                listView.Update(-1);
            }
        }
        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            // Makes a repeated Dispose call a no-op.
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                // Only the frame reference is released here, and the rest is left to the base
                // class.
                Frame = null;
            }

            base.Dispose(disposing);
            this.disposed = true;
        }
        #endregion
    }
}
