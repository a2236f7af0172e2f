/*
 * Drives a navigation panel that searches the active document through `InvokeToNative` and shows
 * each hit as a row that moves the caret to it. A search can be a typed keyword, an object kind, a
 * private-info category, or memos and tags chosen from submenus built on demand. `Search` records
 * the source kind with `SetSourceType`, clears `ResultSet`, and sends a `FindAll` packet that
 * fills `ResultSet`. `UpdateResultUI` and `FillResultList` then turn that packet into list rows,
 * and `MoveWithCurItem` sends the selected row's location back as `MovePos`. `ResultSet`, `DocId`
 * and `DodModifiedCount` are shared state: `Update` uses the last two to call `ResetResults`,
 * which sends `Reset` and empties `ResultSet`. Preview thumbnails are not drawn while the list is
 * filled; `ImageRequestSource` draws each one through `DrawPreview` when its image asks for a
 * source.
 */
using System;
using System.Text;
using System.Collections.Generic;

using Hnc.Foundation.Interface;
using Hnc.Controls;
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;
using HwpEngineWrapper;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Media.Effects;
using Hnc.Controls.Native;
using System.Collections.ObjectModel;
using System.Windows.Documents;
using HncParameterSetModule;
using Button = Hnc.Controls.Widgets.Button;
using Separator = Hnc.Controls.Widgets.Separator;
using ContextMenu = Hnc.Controls.Views.ContextMenu;
using Image = Hnc.Controls.Image;
using Rectangle = System.Windows.Shapes.Rectangle;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using List = Hnc.Controls.Widgets.List;

namespace Hwp {

    /// <summary>
    /// Everything here runs against the controls looked up in `OnInitialized`, so `ComboKeyword`
    /// and `ListResult` stay null until that handler has run.
    /// </summary>
    class NavigationWS : WorkspaceItem {
        /// <summary>
        /// These values are cast to int and sent as the `SourceType` parameter, and results are
        /// cast back from the same parameter, so renumbering one changes what every search request
        /// carries.
        /// </summary>
        enum SourceType {
            Text = 0,
            Shape = 1,
            Picture = 2,
            Table = 3,
            Eq = 4,
            Chart = 5,
            Note = 6,
            Memo = 7,
            PrivateInfo = 8,
            Ole = 9,
            Tag = 10,
        };
        /// <summary>
        /// Sent as the `PrivateInfoType` integer of every search. `All` is 0, so searches that are
        /// not private-info searches, which pass arg 0, also carry this value.
        /// </summary>
        enum PrivateInfoType {
            All = 0,
            Phone,
            Email,
            IP,
            Birthday,
            Resident,
            Foreigner,
            Credit,
            Address,
            Account,
            UserDefined
        };

        /// <summary>
        /// `AddSearchKeyword` trims the combo to this many entries: inserting a 17th keyword at the
        /// top removes the entry at index 16.
        /// </summary>
        private const int MaxRecentItemCount = 16;
        /// <summary>
        /// Passed to `FindAll` as the cap on returned hits; `UpdateResultCaption` switches to a
        /// different caption string when the packet's `MaxResultReached` flag is nonzero.
        /// </summary>
        private const int MaxResultCount = 1000;

        private const bool PreviewShadowEdge = false;

        /// <summary>
        /// Pixel size of each preview: used for the empty placeholder image, sent to `DrawPreview`
        /// as content width and height, and used as the size of the rendered bitmap.
        /// </summary>
        private const int PreviewContentCx = 100;
        private const int PreviewContentCy = 80;

        /// <summary>
        /// Added to the content offsets when the preview image is placed on its canvas; with both
        /// pairs at zero the image sits at the canvas's top-left corner.
        /// </summary>
        private const int PreviewShadowCx = 0;
        private const int PreviewShadowCy = 0;

        private const int PreviewContentX = 0;
        private const int PreviewContentY = 0;

        private const int PreviewIconCx = 100;
        private const int PreviewIconCy = 80;

        /// <summary>
        /// Control character 29, placed between two newlines in a run with a tiny font, so a title
        /// and the text under it are split by a thin spacer line rather than a full blank line.
        /// </summary>
        private const char SepTag = (char)29;

        /// <summary>
        /// `MakeSubMenu` gives each generated memo or tag entry this prefix followed by its index
        /// (e.g. prefix plus "0", prefix plus "1"). `OnFindObject` recognises those entries by
        /// comparing the leading characters of the id with the prefix.
        /// </summary>
        private const string MemoItemPrefix = "IDM_MEMO";
        /// <summary>
        /// Ids of the "all" entries at the top of the memo and tag submenus. `OnFindObject` checks
        /// them before the prefix comparisons and maps them to an empty keyword.
        /// </summary>
        private const string MemoItemAllReviewers = "IDM_ALL_MEMO";
        private const string TagItemPrefix = "IDM_TAG";
        private const string TagItemAllTags = "IDM_ALL_TAG";

        /// <summary>
        /// Resolved in `OnInitialized`; read for the active document's id and modified count, and
        /// written to when raising the `Navigated` update flag.
        /// </summary>
        HwpEditorFrame Frame { get; set; }
        /// <summary>
        /// Modified count of the active document taken when results were last shown. `Update`
        /// compares it with the current count to decide whether the list has gone stale.
        /// </summary>
        private uint DodModifiedCount = (uint)0;
        /// <summary>
        /// Id of the document the results belong to. It is -1 until `Update` or `UpdateResultUI`
        /// records one, and a change of active document triggers a reset.
        /// </summary>
        int DocId = -1;
        /// <summary>
        /// Set at the end of `Dispose` so a second call returns before touching `ResultSet` again.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Keyword entry whose drop-down also holds the recent-search history kept in step by
        /// `AddSearchKeyword` and `SerializeSearchKeywords`.
        /// </summary>
        private Combo                   ComboKeyword;
        private List                    ListResult;

        /// <summary>
        /// Packet filled by `FindAll`. It holds the source type, keyword, result count, focus
        /// index, max-reached flag and the `ResultList` array. It is emptied with `RemoveAll`
        /// before each search and on reset. The list rows, caption, navigation, previews and
        /// context menu all read it.
        /// </summary>
        HncParameterSetModule.HncParameterSet
                                        ResultSet = new HncParameterSetModule.HncParameterSet(2);
        /// <summary>
        /// Together with the keyword and arg fields below, this records the last search kind. Only
        /// `SetSourceType` writes them, and `OnSearch` reuses them when the find button is pressed
        /// while an object search is active.
        /// </summary>
        SourceType                      CurrentSourceType = SourceType.Text;
        int                             CurrentSourceArg = 0;
        /// <summary>
        /// Background of the highlighted match run built in `MakeTextBlock`.
        /// </summary>
        System.Windows.Media.SolidColorBrush
                                        HilightBackground = new System.Windows.Media.SolidColorBrush(
                                            System.Windows.Media.Color.FromArgb(255, 204, 255, 0));
        System.Windows.Media.SolidColorBrush
                                        HilightForeground = new System.Windows.Media.SolidColorBrush(
                                            System.Windows.Media.Color.FromArgb(255, 64, 64, 64));
        System.Windows.Media.SolidColorBrush
                                        BlackBrush = new System.Windows.Media.SolidColorBrush(
                                            System.Windows.Media.Color.FromArgb(255, 0, 0, 0));
        System.Windows.Media.SolidColorBrush
                                        WhitekBrush = new System.Windows.Media.SolidColorBrush(
                                            System.Windows.Media.Color.FromArgb(255, 255, 255, 255));

        /// <summary>
        /// Memo author or tag name of the current object search. It is empty for "all" entries and
        /// for text searches.
        /// </summary>
        string CurrentSourceKeyword = "";

        /// <summary>
        /// Navigation Workspace 생성자이다.
        /// </summary>
        public NavigationWS()
            : base(HwpApp.ControlEngine) {
            // The handlers are subscribed in the constructor; control lookups wait for
            // `Initialized` because the named elements are resolved by `Find` there.
            Initialized += OnInitialized;
            RequestOpened += OnRequestOpened;
            Loaded += OnLoaded;
        }

        /// <summary>
        /// 옵션이나 셀이 변경, 드래그 중 Esc 키가 눌렸등의 이유로 인하여
        /// UI를 포함한 WorkspaceItem 최상위 View를 갱신해야 한다.
        ///
        /// WorkspaceItem이 Opened 상태가 아니라면 호출되지 않는다.
        /// 업데이트 플래그가 -1이면 최초에 강제 갱신을 요하는 경우이다.
        /// </summary>
        public override void Update(int flag) {
            // The base refresh runs first. The find-dialog check below runs for every flag value,
            // including the forced -1 refresh.
            base.Update(flag);

            // While results are listed and the find dialog reports itself open, the list is reset
            // on the dispatcher rather than inline.
            if (ListResult.Count > 0 && DidFindDlgOpen()) {
                ResetResults(true);
            }

            // A forced refresh (-1) stops here, so it neither checks for edits nor records a
            // document switch.
            if (flag == -1)
                return;

            if (ListResult.Count > 0) {
                // A `Modified` flag clears the results only if the modified count really moved:
                // with a snapshot of 12 and a current count of 12 nothing happens. A `View` flag
                // reaches the else branch and resets regardless of counts, including when
                // `Modified` was also set but the count was unchanged.
                if ((flag & (int)Hnc.Office.Frame.UpdateFlags.Modified) != 0 &&
                    DodModifiedCount != Frame.GetActiveDocument().GetModifiedCount()) {
                    ResetResults(true, HwpApp.StringManager.GetString("IDS_DocChangedAndResetResult"));
                } else if ((flag & (int)Hnc.Office.Frame.UpdateFlags.View) != 0) {
                    ResetResults(true, HwpApp.StringManager.GetString("IDS_DocChangedAndResetResult"));
                }
            }

            // Switching documents resets without a message. `DocId` is updated at once, while the
            // reset itself runs later on the dispatcher.
            int doc_id = Frame.GetActiveDocument().GetId();
            if (DocId != doc_id) {
                ResetResults();
                DocId = doc_id;
            }
        }

        /// <summary>
        /// Closing resets synchronously, so the `Reset` call and list clearing finish before this
        /// returns instead of being queued.
        /// </summary>
        public override void NotifyClose() {
            ResetResults(false);
        }

        private void OnInitialized(object sender, EventArgs e) {
            // Each control is looked up by id and used immediately, so every id below must exist
            // in the panel's layout.
            Frame = HwpFrameManager.Instance.Get(WorkspaceManager.frameWindow) as HwpEditorFrame;

            ComboKeyword = Find("IDC_COMBO_Find") as Combo;
            ComboKeyword.PreviewKeyDown += OnComboCommanding;
            ComboKeyword.DropDownOpened += OnComboDropDownOpened;
            ComboKeyword.DropDownClosed += OnComboDropDownClosed;
            ComboKeyword.SelectionChanged += OnComboSelectionChanged;
            ComboKeyword.EditGotFocused += OnEditGotFocused;

            ListResult = Find("IDC_LIST_Result") as List;
            ListResult.Commanding += OnItemSelected;
            ListResult.ExecuteContextMenu += OnExecuteContextMenu;
            // Lets a right-click select the row under the pointer, so the context menu and its
            // commands act on that row through `SelectedIndex`.
            ListResult.IsAllowSelectionWithRightButton = true;

            ((Find("IDC_BUTTON_Find") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnSearch;
            ((Find("IDC_BUTTON_Find") as Button) as Hnc.Controls.Widgets.MenuItemBase).SubmenuOpend += OnSubmenuOpend;

            ((Find("IDM_OPTIONS") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnMenuClicked;
            ((Find("IDM_FIND_DLG") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnMenuClicked;
            ((Find("IDM_REPLACE_DLG") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnMenuClicked;
            ((Find("IDM_GOTO_DLG") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnMenuClicked;
            ((Find("IDM_REPLACE_PI_DLG") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnMenuClicked;

            ((Find("IDM_FIND_SHAPE") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PICTURE") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_TABLE") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_EQ") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_CHART") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_OLE") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_NOTE") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;

            ((Find("IDM_FIND_MEMO_GROUP") as Button) as Hnc.Controls.Widgets.MenuItemBase).SubmenuOpend += OnMemoGroupOpend;
            ((Find("IDM_FIND_TAG_GROUP") as Button) as Hnc.Controls.Widgets.MenuItemBase).SubmenuOpend += OnTagGroupOpend;

            ((Find("IDM_FIND_PI_ALL") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_PHONE") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_EMAIL") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_IP") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_BIRTHDAY") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_RESIDENT") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_FOREIGNER") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_CREDIT") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_ADDRESS") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_ACCOUNT") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;
            ((Find("IDM_FIND_PI_USER_DEFINED") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindObject;

            ((Find("IDC_BUTTON_FindUp") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindUpClicked;
            ((Find("IDC_BUTTON_FindDown") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindDownClicked;
            ((Find("IDC_BUTTON_Reset") as Button) as Hnc.Controls.Widgets.MenuItemBase).Commanding += OnFindReset;

            // Escape in the result list or on the three search buttons goes through `OnEscapeKey`
            // and clears the whole search.
            ListResult.KeyDown += OnEscapeKey;
            (Find("IDC_BUTTON_Find") as Button).Impl.KeyDown += OnEscapeKey;
            (Find("IDC_BUTTON_FindUp") as Button).Impl.KeyDown += OnEscapeKey;
            (Find("IDC_BUTTON_FindDown") as Button).Impl.KeyDown += OnEscapeKey;

            // Fills the combo from stored history once the combo exists.
            SerializeSearchKeywords(false);
        }

        private void OnRequestOpened(object sender, EventArgs e) {
            // Focus is deferred through the dispatcher so it lands after the panel has finished
            // opening.
            FocusComboKeyword();
        }

        private void OnLoaded(object sender, EventArgs e) {
            // Runs a `Modified` refresh when loaded: stale results are cleared if the count moved,
            // and the active document id is recorded.
            Update((int)Hnc.Office.Frame.UpdateFlags.Modified);
        }

        /// <summary>
        /// Attached to `PreviewKeyDown`, so Return and Escape are seen before the combo's own
        /// handling; other keys pass through untouched.
        /// </summary>
        private void OnComboCommanding(object sender, EventArgs e) {
            KeyEventArgs e2 = e as KeyEventArgs;
            if (e2 == null)
                return;

            if (e2.Key == System.Windows.Input.Key.Return) {
                // `AddSearchKeyword` returns false for empty text. In that case no search runs,
                // but the key is still marked handled below.
                if (AddSearchKeyword(ComboKeyword.Text)) {
                    Search(SourceType.Text, ComboKeyword.Text);
                    if (ListResult.Count > 0)
                    {
                        /* 결과가 하나일 때는 리스트에 포커스를 주고
                           결과가 여러개일 때는 아래 버튼에 포커스를 준다.
                         */
                        Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                            // Runs at `Loaded` priority so the rows exist before focus moves: with
                            // two or more hits focus goes to the down button for stepping, with
                            // one it goes to the list.
                            if (ListResult.Count >= 2) {
                                (this.Find("IDC_BUTTON_FindDown") as Button).Focus();
                            } else if (ListResult.Count == 1) {
                                ListResult.Focus();
                            }
                        }), System.Windows.Threading.DispatcherPriority.Loaded);
                    }
                }

                // Return is consumed whether or not a search ran, so the combo never processes it
                // itself.
                e2.Handled = true;
            } else if (e2.Key == System.Windows.Input.Key.Escape) {
                OnEscapeKey(sender, e);
            }
        }

        private void OnComboDropDownOpened(object sender, EventArgs e) {
            // Each time the drop-down opens, the combo's items are rebuilt from stored history.
            SerializeSearchKeywords(false);
        }

        private void OnComboDropDownClosed(object sender, EventArgs e) {
            FocusComboKeyword();
        }

        private void OnComboSelectionChanged(object sender, EventArgs e) {
            // Selecting a history entry selects all the text, so typing replaces the chosen
            // keyword.
            ComboKeyword.SelectAll();
        }

        private void OnEditGotFocused(object sender, EventArgs e) {
            // Focusing the edit switches back to text mode and restores the text placeholder.
            // Unlike object modes, this leaves the typed text in place.
            SetSourceType(SourceType.Text, "", 0);
        }

        private void OnItemSelected(object sender, EventArgs e) {
            // Ignores commands that arrive with no selection; otherwise it refreshes the "n of m"
            // caption and moves the caret to the chosen hit.
            if (ListResult.Count > 0 && ListResult.SelectedIndex >= 0) {
                UpdateResultCaption();
                MoveWithCurItem();
            }
        }

        /// <summary>
        /// Runs only when a row is selected and a result packet exists, because the menu layout is
        /// chosen from the packet's source type.
        /// </summary>
        private void OnExecuteContextMenu(object sender, EventArgs e) {
            if (ListResult.Count > 0 && ListResult.SelectedIndex >= 0 && 
                ResultSet.GetItemCount() > 0) {
                SourceType source_type = (SourceType)ResultSet.GetInt((int)HncOffice.NavigationCommandParamType.SourceType);
                HncActionManager naction = HncActionManager.GetInstance();
                ContextMenu context_menu;
                // Shapes and pictures use one menu, charts, equations and tables another, and
                // text, notes, memos, tags, private info and OLE fall through to the text menu.
                if (source_type == SourceType.Shape || source_type == SourceType.Picture) {
                    context_menu = Engine.ContextMenuManager.Load("IDC_NaviWS_ShapeComponent");
                } else if (source_type == SourceType.Chart || source_type == SourceType.Eq || source_type == SourceType.Table) {
                    context_menu = Engine.ContextMenuManager.Load("IDC_NaviWS_ShapeObject");
                } else {
                    context_menu = Engine.ContextMenuManager.Load("IDC_NaviWS_Text");
                }

                MenuItemBase mi;

                // Each optional item is looked up because a given menu may not contain it. Present
                // items are enabled from the current action state and routed to `OnMenuClicked`.
                if ((mi = context_menu.FindMenuItem("IDM_COPY")) != null) {
                    context_menu.EnableMenuItem("IDM_COPY", naction.IsEnabledAction(33937));
                    mi.Commanding += OnMenuClicked;
                }

                if ((mi = context_menu.FindMenuItem("IDM_COPY_SHAPE")) != null) {
                    context_menu.EnableMenuItem("IDM_COPY_SHAPE", naction.IsEnabledAction(34325));
                    mi.Commanding += OnMenuClicked;
                }

                if ((mi = context_menu.FindMenuItem("IDM_SAVE_AS")) != null) {
                    context_menu.EnableMenuItem("IDM_SAVE_AS", naction.IsEnabledAction(35804));
                    mi.Commanding += OnMenuClicked;
                }

                if (context_menu != null)
                    HwpApp.ContextMenuManager.Open(context_menu, ListResult, ListResult);
            }
        }

        /// <summary>
        /// In object mode the stored kind, keyword and arg are searched again and the combo text is
        /// ignored. In text mode the combo text is added to history first, and an empty text
        /// searches nothing.
        /// </summary>
        private void OnSearch(object sender, EventArgs e) {
            if (CurrentSourceType != SourceType.Text) {
                Search(CurrentSourceType, CurrentSourceKeyword, CurrentSourceArg);
            } else {
                if (AddSearchKeyword(ComboKeyword.Text)) {
                    ComboKeyword.Focus();
                    Search(SourceType.Text, ComboKeyword.Text);
                }
            }

            // Focus goes to the list whenever rows exist, even if they came from an earlier
            // search.
            if (ListResult.Count > 0) {
                ListResult.Focus();
            }
        }

        /// <summary>
        /// Steps to the previous hit with wrap-around: with 5 hits and row 0 selected, idx becomes
        /// -1 and wraps to 4; with no selection (-1), idx becomes -2 and also wraps to 4.
        /// </summary>
        private void OnFindUpClicked(object sender, EventArgs e) {
            if (ListResult.Count > 0) {
                Button button = sender as Button;
                bool focused = button.GetNativeImpl().IsFocused;

                int idx = ListResult.SelectedIndex;
                if (--idx < 0) {
                    idx = ListResult.Count - 1;
                }

                // Navigation runs only when the index actually changes; a single hit wraps back
                // onto itself and does nothing.
                if (ListResult.SelectedIndex != idx) {
                    ListResult.SelectedIndex = idx;

                    UpdateResultCaption();
                    MoveWithCurItem();
                }

                // Keeps keyboard focus where it was, so repeated presses on the button keep
                // stepping.
                if (focused) {
                    button.GetNativeImpl().Focus();
                } else {
                    ListResult.Focus();
                }
            }
        }

        /// <summary>
        /// Steps to the next hit with wrap-around: with 5 hits and row 4 selected, idx becomes 5
        /// and wraps to 0; with no selection it starts at row 0.
        /// </summary>
        private void OnFindDownClicked(object sender, EventArgs e) {
            if (ListResult.Count > 0) {
                Button button = sender as Button;
                bool focused = button.GetNativeImpl().IsFocused;

                int idx = ListResult.SelectedIndex;
                if (++idx >= ListResult.Count) {
                    idx = 0;
                }

                if (ListResult.SelectedIndex != idx) {
                    ListResult.SelectedIndex = idx;

                    UpdateResultCaption();
                    MoveWithCurItem();
                }

                if (focused) {
                    button.GetNativeImpl().Focus();
                } else {
                    ListResult.Focus();
                }
            }
        }

        /// <summary>
        /// Full reset: back to text mode, empty keyword, and a synchronous `Reset` that empties the
        /// list before focus moves to the main view.
        /// </summary>
        private void OnFindReset(object sender, EventArgs e) {
            SetSourceType(SourceType.Text, "");
            ComboKeyword.Text = "";

            ResetResults(false);

            /* 찾기 대화 상자의 리셋 버튼 클릭 시, 메인 문서 영역에게 포커스를 주어 
             *  더 이상 갱신 이벤트가 타지 않도록 한다. */
            HwpFrameManager.Instance.Current.SetFocusMainView();
        }

        /// <summary>
        /// Shared by several controls' `KeyDown` events. Only Escape is handled; it is marked
        /// handled so it goes no further.
        /// </summary>
        private void OnEscapeKey(object sender, EventArgs e) {
            KeyEventArgs e2 = e as KeyEventArgs;

            if (e2 != null && e2.Key == System.Windows.Input.Key.Escape) {
                e2.Handled = true;

                OnFindReset(null, null);
            }
        }

        /// <summary>
        /// Rebuilds the submenu from scratch on every opening. The "all" entry comes first; then,
        /// if the named method returns a `ListName` array, a separator and one button per name.
        /// Each button's id is the prefix plus its index, and its caption is the name that
        /// `OnFindObject` later uses as the keyword.
        /// </summary>
        private void MakeSubMenu(MenuItemBase menu, string menu_name_for_all_items, string id_for_all_items, string method_name_for_retrieve_item, string id_prefix_for_item) {
            menu.Clear();

            /* "모두 찾기" menu item */
            Button button_all = Hnc.Controls.Widgets.Button.Create(Engine);
            button_all.Caption = menu_name_for_all_items;
            button_all.Id = id_for_all_items;
            button_all.Mnemonic = "A";
            button_all.Commanding += OnFindObject;
            menu.Add(button_all);

            // The retrieval method takes no arguments, so `args` stays null; `result` is disposed
            // at the end whether or not the call succeeded.
            HncParameterSet args = null;
            HncParameterSet result = new HncParameterSetModule.HncParameterSet((int)HncOffice.NavigationPacketSize.RetrieveResult);
            if (InvokeToNative(method_name_for_retrieve_item, ref args, ref result)) {
                if (result.ItemExist((int)HncOffice.NavigationCommandParamType.ListName)) {
                    HncParameterArray ha = result.GetItemArray((int)HncOffice.NavigationCommandParamType.ListName);
                    Separator sep = Separator.Create(Engine, false);
                    menu.Add(sep);
                    for (int i = 0; i < ha.GetCount(); ++i) {
                        Button button = Hnc.Controls.Widgets.Button.Create(Engine);
                        button.Caption = ha.GetString(i);
                        button.Id = id_prefix_for_item + i.ToString();
                        button.IsSupportMnemonic = false;
                        button.Commanding += OnFindObject;
                        menu.Add(button);
                    }
                }
            }

            result.Dispose();
            result = null;
        }

        /// <summary>
        /// Re-evaluates each dialog entry's enabled state every time the find button's submenu
        /// opens, so it follows the current action state.
        /// </summary>
        private void OnSubmenuOpend(object sender, EventArgs e) {
            HncActionManager naction = HncActionManager.GetInstance();

            (Find("IDM_FIND_DLG") as Button).IsEnabled = naction.IsEnabledAction(33792);
            (Find("IDM_REPLACE_DLG") as Button).IsEnabled = naction.IsEnabledAction(33808);
            (Find("IDM_GOTO_DLG") as Button).IsEnabled = naction.IsEnabledAction(33840);
            (Find("IDM_REPLACE_PI_DLG") as Button).IsEnabled = naction.IsEnabledAction(35228);
        }

        private void OnMemoGroupOpend(object sender, EventArgs e) {
            MenuItemBase menu_memo_group = Find("IDM_FIND_MEMO_GROUP") as MenuItemBase;

            // Memo authors fill the submenu: "all authors" first, then one entry per name returned
            // by `GetMemoAuthors`.
            MakeSubMenu(menu_memo_group, HwpApp.StringManager.GetString("IDS_AllAuthors"), MemoItemAllReviewers, "GetMemoAuthors", MemoItemPrefix);
        }

        private void OnTagGroupOpend(object sender, EventArgs e) {
            MenuItemBase menu_tag_group = Find("IDM_FIND_TAG_GROUP") as MenuItemBase;

            // Tag names fill the submenu: "all tags" first, then one entry per name returned by
            // `GetTagNames`.
            MakeSubMenu(menu_tag_group, HwpApp.StringManager.GetString("IDS_AllTags"), TagItemAllTags, "GetTagNames", TagItemPrefix);
        }

        private void OnMenuClicked(object sender, EventArgs e) {
            Button button = sender as Button;

            if (button.Id == "IDM_OPTIONS") {
                // The options action clears the results only when it returns 1; any other return
                // leaves them in place.
                if (HwpActionManager.GetInstance().DoAction(33794) == 1) {
                    ResetResults();
                }
            } else if (button.Id == "IDM_FIND_DLG") {
                // The find, replace and private-info dialog entries clear the current results
                // before opening their dialogs; the go-to entry leaves them.
                ResetResults();
                HwpActionManager.GetInstance().DoAction(33792);
            } else if (button.Id == "IDM_REPLACE_DLG") {
                ResetResults();
                HwpActionManager.GetInstance().DoAction(33808);
            } else if (button.Id == "IDM_GOTO_DLG") {
                HwpActionManager.GetInstance().DoAction(33840);
            } else if (button.Id == "IDM_REPLACE_PI_DLG") {
                ResetResults();
                HwpActionManager.GetInstance().DoAction(35228);
            } else if (button.Id == "IDM_COPY") {
                // Text and private-info hits copy through the `CopyParaText` call for the selected
                // row; other kinds run a generic action instead. Nothing happens when no result
                // packet exists.
                if (ResultSet.GetItemCount() > 0) {
                    SourceType source_type = (SourceType)ResultSet.GetInt((int)HncOffice.NavigationCommandParamType.SourceType);
                    if (source_type == SourceType.Text || source_type == SourceType.PrivateInfo) {
                        CopyParaTextWithCurItem();
                    } else {
                        HwpActionManager.GetInstance().DoAction(33937); /* 복사 */
                    }
                }
            } else if (button.Id == "IDM_COPY_SHAPE") {
                HwpActionManager.GetInstance().DoAction(34325); /* 개체 복사 */
            } else if (button.Id == "IDM_SAVE_AS") {
                HwpActionManager.GetInstance().DoAction(35804); /* 저장하기 */
            }
        }

        private void OnFindObject(object sender, EventArgs e) {
            Button button = sender as Button;

            // `Shape` is the default, so `IDM_FIND_SHAPE`, which has no branch of its own,
            // searches shapes. The exact ids are tested before the prefix checks, so "all" entries
            // never reach a prefix comparison.
            SourceType type = SourceType.Shape;
            string keyword = "";
            int arg = 0;

            if (button.Id == "IDM_FIND_PICTURE") {
                type = SourceType.Picture;
            }
            else if (button.Id == "IDM_FIND_TABLE") {
                type = SourceType.Table;
            }
            else if (button.Id == "IDM_FIND_EQ") {
                type = SourceType.Eq;
            }
            else if (button.Id == "IDM_FIND_CHART") {
                type = SourceType.Chart;
            }
            else if (button.Id == "IDM_FIND_OLE") {
                type = SourceType.Ole;
            }
            else if (button.Id == "IDM_FIND_NOTE") {
                type = SourceType.Note;
            }
            else if (button.Id == "IDM_FIND_MEMO") {
                type = SourceType.Memo;
            }

            else if (button.Id == "IDM_FIND_PI_ALL") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.All;
            }
            else if (button.Id == "IDM_FIND_PI_PHONE") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.Phone;
            }
            else if (button.Id == "IDM_FIND_PI_EMAIL") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.Email;
            }
            else if (button.Id == "IDM_FIND_PI_IP") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.IP;
            }
            else if (button.Id == "IDM_FIND_PI_BIRTHDAY") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.Birthday;
            }
            else if (button.Id == "IDM_FIND_PI_RESIDENT") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.Resident;
            }
            else if (button.Id == "IDM_FIND_PI_FOREIGNER") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.Foreigner;
            }
            else if (button.Id == "IDM_FIND_PI_CREDIT") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.Credit;
            }
            else if (button.Id == "IDM_FIND_PI_ADDRESS") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.Address;
            }
            else if (button.Id == "IDM_FIND_PI_ACCOUNT") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.Account;
            }
            else if (button.Id == "IDM_FIND_PI_USER_DEFINED") {
                type = SourceType.PrivateInfo;
                arg = (int)PrivateInfoType.UserDefined;
            }
            else if (button.Id == NavigationWS.MemoItemAllReviewers) {
                type = SourceType.Memo;
                keyword = "";
            }
            else if (button.Id.Substring(0, NavigationWS.MemoItemPrefix.Length) == NavigationWS.MemoItemPrefix) {
                type = SourceType.Memo;
                keyword = button.Caption;
            }
            else if (button.Id == NavigationWS.TagItemAllTags) {
                type = SourceType.Tag;
                keyword = "";
            }
            else if (button.Id.Substring(0, NavigationWS.TagItemPrefix.Length) == NavigationWS.TagItemPrefix) {
                type = SourceType.Tag;
                keyword = button.Caption;
            }

            // Every branch ends in one search call, and focus moves to the list when any rows are
            // shown.
            Search(type, keyword, arg);

            if (ListResult.Count > 0) {
                ListResult.Focus();
            }
        }

        /// <summary>
        /// The only writer of the current-source fields. Text mode gets the plain search
        /// placeholder. Object modes put the source name into the placeholder and empty the combo
        /// text so that the placeholder is visible.
        /// </summary>
        private void SetSourceType(SourceType type, string keyword, int arg = 0) {
            CurrentSourceType = type;
            CurrentSourceKeyword = keyword;
            CurrentSourceArg = arg;

            if (type == SourceType.Text) {
                ComboKeyword.EmptyText = HwpApp.ControlEngine.StringManager.GetString("IDS_SEARCH_TEXT");
            } else {
                string fmt = HwpApp.ControlEngine.StringManager.GetString("IDS_FindObjects");
                ComboKeyword.EmptyText = string.Format(fmt, GetSourceName(type, keyword, arg));
                ComboKeyword.Text = "";
            }
        }

        /// <summary>
        /// Maps a source kind to the display name used in placeholders and "no object" messages.
        /// Text and any unmatched kind return an empty string.
        /// </summary>
        private string GetSourceName(SourceType type, string keyword, int arg) {
            if (type == SourceType.Shape) {
                return HwpApp.ControlEngine.StringManager.GetString("IDS_Shape");
            } else if (type == SourceType.Picture) {
                return HwpApp.ControlEngine.StringManager.GetString("IDS_Picture");
            } else if (type == SourceType.Table) {
                return HwpApp.ControlEngine.StringManager.GetString("IDS_Table");
            } else if (type == SourceType.Eq) {
                return HwpApp.ControlEngine.StringManager.GetString("IDS_Equation");
            } else if (type == SourceType.Chart) {
                return HwpApp.ControlEngine.StringManager.GetString("IDS_Chart");
            } else if (type == SourceType.Ole) {
                return HwpApp.ControlEngine.StringManager.GetString("IDS_OleProperty");
            } else if (type == SourceType.Note) {
                return HwpApp.ControlEngine.StringManager.GetString("IDS_FootNoteEndNote");
            } else if (type == SourceType.Memo) {
                // With an author keyword, the name comes before the memo label: keyword "A" gives
                // "A" followed by a space and the label.
                string fmt = HwpApp.ControlEngine.StringManager.GetString("IDS_Memos");
                if (keyword.Length > 0)
                    return string.Format("{1} {0}", fmt, keyword);
                else
                    return fmt;
            } else if (type == SourceType.Tag) {
                string fmt = HwpApp.ControlEngine.StringManager.GetString("IDS_MetaTag_Tag");
                if (keyword.Length > 0)
                    return string.Format("{1}", fmt, keyword);
                else
                    return fmt;
            } else if (type == SourceType.PrivateInfo) {
                // Each private-info category maps to its own label; `All` joins all ten labels
                // with ", ". An unknown arg falls through to the empty string at the end.
                if (arg == (int)PrivateInfoType.Phone)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_Phone");
                else if (arg == (int)PrivateInfoType.Email)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_Email");
                else if (arg == (int)PrivateInfoType.IP)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_IPAddress");
                else if (arg == (int)PrivateInfoType.Birthday)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_DateOfBirth");
                else if (arg == (int)PrivateInfoType.Resident)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_SocialSecurityNo");
                else if (arg == (int)PrivateInfoType.Foreigner)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_AlienRegistrationNo");
                else if (arg == (int)PrivateInfoType.Credit)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_CreditCardNo");
                else if (arg == (int)PrivateInfoType.Address)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_Address");
                else if (arg == (int)PrivateInfoType.Account)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_BankAccountNo");
                else if (arg == (int)PrivateInfoType.UserDefined)
                    return HwpApp.ControlEngine.StringManager.GetString("IDS_Customize");
                else if (arg == (int)PrivateInfoType.All)
                    return
                        HwpApp.ControlEngine.StringManager.GetString("IDS_Phone") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_Email") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_IPAddress") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_DateOfBirth") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_SocialSecurityNo") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_AlienRegistrationNo") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_CreditCardNo") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_Address") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_BankAccountNo") + ", "
                        + HwpApp.ControlEngine.StringManager.GetString("IDS_Customize");
            }

            return "";
        }

        /// <summary>
        /// Collects the id of each document tab of the current frame into an array for the `Reset`
        /// packet. It returns null when the frame has no layout manager, and the caller disposes
        /// the array.
        /// </summary>
        private HncParameterArray CreateDocIdArrayOnFrame() {
            if (HwpFrameManager.Instance.Current.LayoutManager == null) {
                return null;
            }

            HwpDocumentTab tab = HwpFrameManager.Instance.Current.LayoutManager.DocTab;

            HncParameterArray docset_array = new HncParameterSetModule.HncParameterArray(tab.DocCount);
            for (int i = 0; i < tab.TabCount; ++i) {
                HwpDocumentTabItem tab_item = tab.GetAt(i) as HwpDocumentTabItem;
                if (tab_item != null) {
                    docset_array.SetInt(i, 5, tab_item.AppDocProxy.GetId());
                }
            }

            return docset_array;
        }

        /// <summary>
        /// With `async` the work is queued on the dispatcher at `Loaded` priority and re-enters
        /// with `async` false. The synchronous path sends `Reset` with the frame's document list,
        /// when one exists, then empties `ResultSet` and the UI.
        /// </summary>
        private void ResetResults(bool async = true, string no_list_message = "") {
            /* 이 함수는 모듈 스레드에서 메인 스레드에 대한 Invoke 호출로 인하여
             * Deadlock이 발생할 수 있는 여지가 있으므로 async == false 인 경우
             * 되도록이면 메인 스레드에서 호출해 주어야 한다. */
            if (async) {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    ResetResults(false, no_list_message);
                }), System.Windows.Threading.DispatcherPriority.Loaded);
            } else {
                HncParameterArray docset_array = CreateDocIdArrayOnFrame();

                HncParameterSet args = new HncParameterSetModule.HncParameterSet((int)HncOffice.NavigationPacketSize.Reset);
                HncParameterSet result = null;

                if (docset_array != null) {
                    args.SetItemArray((int)HncOffice.NavigationCommandParamType.DocList, docset_array);
                }

                InvokeToNative("Reset", ref args, ref result);

                // Must run before `UpdateResultUI`: with the packet empty, that call clears the
                // list, hides the result pane and disables both step buttons.
                ResultSet.RemoveAll((int)HncOffice.NavigationPacketSize.RetrieveResult);
                UpdateResultUI();

                // Applied after `UpdateResultUI` because that call sets the no-list text to empty;
                // setting the message earlier would be overwritten.
                if (no_list_message != "") {
                    ListResult.SetNoList(no_list_message);
                }

                // The request packet and document array exist only for this call and are disposed
                // here; `result` was never allocated.
                args.Dispose();
                args = null;
                if (docset_array != null) {
                    docset_array.Dispose();
                    docset_array = null;
                }
            }
        }

        /// <summary>
        /// Default is deferred focus, for callers running during open or drop-down close; the
        /// synchronous form focuses immediately.
        /// </summary>
        public void FocusComboKeyword(bool async = true) {
            if (async) {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    FocusComboKeyword(false);
                }), System.Windows.Threading.DispatcherPriority.Loaded);
            } else {
                ComboKeyword.Focus();
            }
        }

        /// <summary>
        /// Keeps the history most-recent-first with no duplicates. With [a, b, c], entering "b"
        /// removes it and reinserts it to give [b, a, c]. A new 17th entry pushes the oldest out.
        /// Empty text is rejected with false.
        /// </summary>
        private bool AddSearchKeyword(string text) {
            if (text.Length == 0) {
                return false;
            }

            for (int i = 0; i < ComboKeyword.Count; ++i) {
                if (ComboKeyword.GetItemAt(i).Caption == text) {
                    ComboKeyword.RemoveAt(i);
                    break;
                }
            }

            ComboKeyword.Insert(0, new Data(text));

            if (ComboKeyword.Count > MaxRecentItemCount) {
                ComboKeyword.RemoveAt(MaxRecentItemCount);
            }

            // Writes the text back so the edit shows exactly the keyword that was stored.
            ComboKeyword.Text = text;

            SerializeSearchKeywords(true);

            return true;
        }

        /// <summary>
        /// Saving clears the stored history, then writes the combo's entries in display order, so
        /// storage mirrors the combo. Loading clears the combo and refills it from storage.
        /// </summary>
        private void SerializeSearchKeywords(bool save) {
            if (save) {
                Engine.RecentManager.RemoveHistory("FindReplace", "FindString");
                for (int i = 0; i < ComboKeyword.Count; ++i) {
                    Engine.RecentManager.AddHistory("FindReplace", "FindString", "Find", ComboKeyword.GetItemAt(i).Caption);
                }
            } else {
                List<string> arrWords = Engine.RecentManager.GetSearchHistory("FindReplace", "FindString", "Find");
                ComboKeyword.Clear();
                for (int i = 0; i < arrWords.Count; ++i) {
                    ComboKeyword.Add(new Data(arrWords[i]));    
                }
            }
        }

        /// <summary>
        /// Runs two actions before every search, then records the new source kind, which also
        /// updates the combo placeholder.
        /// </summary>
        private void BeforeSearch(SourceType source_type, string keyword, int source_arg) {
            HwpActionManager.GetInstance().DoAction(33795); /* 메모 도구모음 */
            HwpActionManager.GetInstance().DoAction(35245); /* 개인 정보 인터페이스 */

            SetSourceType(source_type, keyword, source_arg);
        }

        /// <summary>
        /// Fills the list from the fresh packet and then navigates to the focused hit, so a search
        /// also moves the caret.
        /// </summary>
        private void AfterSearch(SourceType source_type, string keyword, int source_arg) {
            UpdateResultUI();
            MoveWithCurItem();
        }

        /// <summary>
        /// Builds the `FindAll` request. The keyword is added only when it is non-empty; the source
        /// kind, split flag, result cap and private-info arg are sent every time.
        /// </summary>
        private void Search(SourceType type, string keyword, int arg = 0) {
            BeforeSearch(type, keyword, arg);

            HncParameterSet args = new HncParameterSet((int)HncOffice.NavigationPacketSize.FindAll);
            HwpDocumentTab tab = HwpFrameManager.Instance.Current.LayoutManager.DocTab;
            // Vertical split of the active tab is sent as 1 or 0; the same test is repeated in
            // `MoveWithCurItem`.
            bool splitted = tab != null && tab.ActiveTabItem.SplitState == HwpDef.SplitViewState.Vert;

            args.SetInt((int)HncOffice.NavigationCommandParamType.SourceType, 5, (int)type);

            if (keyword.Length > 0) {
                args.SetString((int)HncOffice.NavigationCommandParamType.Keyword, keyword);
            }

            args.SetInt((int)HncOffice.NavigationCommandParamType.Split, 5, splitted ? 1 : 0);
            args.SetInt((int)HncOffice.NavigationCommandParamType.MaxResultCount, 5, MaxResultCount);
            args.SetInt((int)HncOffice.NavigationCommandParamType.PrivateInfoType, 5, arg);

            // Old results are removed before the call so entries from a previous search cannot
            // outlive it in the packet that `FindAll` fills by reference.
            ResultSet.RemoveAll((int)HncOffice.NavigationPacketSize.RetrieveResult);
            InvokeToNative("FindAll", ref args, ref ResultSet);

            args.Dispose();
            args = null;

            AfterSearch(type, keyword, arg);
        }

        /// <summary>
        /// Routes every native call through the `HwpNavigationCli` singleton and passes its success
        /// flag back unchanged.
        /// </summary>
        private bool InvokeToNative(string method, ref HncParameterSet args, ref HncParameterSet result) {
            if (!HwpNavigationCli.Instance.InvokeToNative(method, ref args, ref result))
                return false;

            return true;
        }

        /// <summary>
        /// Builds the caption as "position of count". With row 2 selected and 7 hits the format
        /// receives 3 and 7. With no selection, the packet's `FocusIndex` is used instead. If the
        /// count is 0 or the index is not below it, the plain results label stays.
        /// </summary>
        private void UpdateResultCaption() {
            string caption = HwpApp.ControlEngine.StringManager.GetString("IDS_Results");
            if (ResultSet.GetItemCount() > 0) {
                int focus_index = ListResult.SelectedIndex;
                int count = (int)ResultSet.GetUInt((int)HncOffice.NavigationCommandParamType.ResultCount);
                int reached_max = ResultSet.GetInt((int)HncOffice.NavigationCommandParamType.MaxResultReached);

                if (focus_index < 0) {
                    focus_index = (int)ResultSet.GetUInt((int)HncOffice.NavigationCommandParamType.FocusIndex);
                }

                if (count > 0 && focus_index < count) {
                    // A nonzero `MaxResultReached` picks the capped-count string, so the user sees
                    // that the hit list was cut at the limit.
                    caption = string.Format(HwpApp.ControlEngine.StringManager.GetString(reached_max != 0 ? "IDS_MaxResultCount" : "IDS_ResultCount"), focus_index + 1, count);
                }
            }

            (Find("IDC_LABEL_Result") as Separator).Caption = caption;
        }

        /// <summary>
        /// Rebuilds the result area from `ResultSet`: rows, selection, caption, empty-list message,
        /// pane visibility and step buttons.
        /// </summary>
        private void UpdateResultUI() {
            Hnc.Controls.AttrType.Visibility visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            string message = "";
            int count = 0;

            if (ResultSet.GetItemCount() > 0) {
                int result_count = (int)ResultSet.GetUInt((int)HncOffice.NavigationCommandParamType.ResultCount);
                string keyword = ResultSet.GetString((int)HncOffice.NavigationCommandParamType.Keyword);

                if (result_count > 0) {
                    // Snippets are trimmed unless the keyword is a single space, so a search for
                    // one space keeps the whitespace it matched.
                    bool trim_space = keyword != " ";
                    FillResultList(trim_space);
                    // Selects the packet's focus index so list selection and caption agree with
                    // the hit `FindAll` marked as current.
                    ListResult.SelectedIndex = (int)ResultSet.GetUInt((int)HncOffice.NavigationCommandParamType.FocusIndex);
                    visibility = Hnc.Controls.AttrType.Visibility.Visible;

                    count = result_count;

                    // Snapshots document id and modified count only when hits are shown; `Update`
                    // later compares against them to drop stale results.
                    DocId = Frame.GetActiveDocument().GetId();
                    DodModifiedCount = Frame.GetActiveDocument().GetModifiedCount();
                } else {  // 결과 없음. 메시지
                    SourceType source_type = (SourceType)ResultSet.GetUInt((int)HncOffice.NavigationCommandParamType.SourceType);
                    int source_arg = ResultSet.GetInt((int)HncOffice.NavigationCommandParamType.PrivateInfoType);
                    // A text search reports the combo text in the "no result" message; object
                    // searches report the source name.
                    string source_form = HwpApp.ControlEngine.StringManager.GetString(source_type == SourceType.Text ? "IDS_NoResult" : "IDS_NoObject");

                    if (source_type == SourceType.Text) {
                        message = string.Format(source_form, ComboKeyword.Text);
                    } else {
                        message = string.Format(source_form, GetSourceName(source_type, keyword, source_arg));
                    }

                    ListResult.Clear();
                }
            } else {
                ListResult.Clear();
            }

            UpdateResultCaption();

            // The step buttons are enabled only with two or more hits, and the pane becomes
            // visible only when there is at least one.
            ListResult.SetNoList(message);
            (Find("IDC_RESULT_CONTROL_PANE") as Hnc.Controls.Panels.Linear).Visibility = visibility;
            (Find("IDC_BUTTON_FindDown") as Button).IsEnabled = count >= 2;
            (Find("IDC_BUTTON_FindUp") as Button).IsEnabled = count >= 2;
        }

        /// <summary>
        /// Asks through `DidFindDlgOpen` and returns true only when the returned flag equals the
        /// `Yes` state; the reply packet is disposed before returning.
        /// </summary>
        private bool DidFindDlgOpen() {
            HncParameterSet args = null;
            HncParameterSet result = new HncParameterSet((int)HncOffice.NavigationPacketSize.QueryDialogOpen);

            InvokeToNative("DidFindDlgOpen", ref args, ref result);

            bool did_open = result.GetInt((int)HncOffice.NavigationCommandParamType.FindDlgOpen) == (int)HncOffice.NavigationFindDlgOpenState.Yes;

            result.Dispose();
            result = null;

            return did_open;
        }

        /// <summary>
        /// Copies the selected row's location fields (document, page, line, offset, control index,
        /// text end) plus private-info type and source kind into a `NavigateItem` packet for the
        /// named command. The memo flag is added only when given.
        /// </summary>
        private void InvokeCommandWithCurItem(string command_name, int? memo_view_opened = null) {
            if (ResultSet.GetItemCount() > 0 && ResultSet.ItemExist((int)HncOffice.NavigationCommandParamType.ResultList)) {
                HncParameterArray result_list = ResultSet.GetItemArray((int)HncOffice.NavigationCommandParamType.ResultList);

                int selected_index = ListResult.SelectedIndex;

                // Skips the call when the selected row is past the end of the stored result list.
                if (result_list.GetCount() > selected_index) {
                    HncParameterSet item_param = result_list.GetItemSet(selected_index);

                    HncParameterSet args = new HncParameterSetModule.HncParameterSet((int)HncOffice.NavigationPacketSize.NavigateItem);
                    HncParameterSet result = null;

                    args.SetUInt((int)HncOffice.NavigationCommandParamType.DocId, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.DocId));
                    args.SetUInt((int)HncOffice.NavigationCommandParamType.PageNumber, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.PageNumber));
                    args.SetUInt((int)HncOffice.NavigationCommandParamType.LineNumber, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.LineNumber));
                    args.SetUInt((int)HncOffice.NavigationCommandParamType.CharOffset, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.CharOffset));
                    args.SetUInt((int)HncOffice.NavigationCommandParamType.ControlIndex, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.ControlIndex));
                    args.SetUInt((int)HncOffice.NavigationCommandParamType.TextEnd, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.TextEnd));

                    args.SetInt((int)HncOffice.NavigationResultParamType.PrivateInfoType, 5, item_param.GetInt((int)HncOffice.NavigationResultParamType.PrivateInfoType));
                    args.SetInt((int)HncOffice.NavigationCommandParamType.SourceType, 5, ResultSet.GetInt((int)HncOffice.NavigationCommandParamType.SourceType));

                    if (memo_view_opened != null) {
                        args.SetInt((int)HncOffice.NavigationCommandParamType.MemoViewOpened, 5, (int)memo_view_opened);
                    }

                    InvokeToNative(command_name, ref args, ref result);
                }
            }
        }

        /// <summary>
        /// Passes the split state as the memo flag, then sets the `Navigated` bit while keeping the
        /// frame's other update bits.
        /// </summary>
        private void MoveWithCurItem() {
            HwpDocumentTab tab = HwpFrameManager.Instance.Current.LayoutManager.DocTab;
            bool splitted = tab != null && tab.ActiveTabItem.SplitState == HwpDef.SplitViewState.Vert;

            InvokeCommandWithCurItem("MovePos", splitted ? 1 : 0);

            Frame.FrameUpdateFlags |= (int)Hnc.Office.Frame.UpdateFlags.Navigated;
        }

        /// <summary>
        /// Uses the same row-to-packet path as navigation, without the memo flag.
        /// </summary>
        private void CopyParaTextWithCurItem() {
            InvokeCommandWithCurItem("CopyParaText");
        }

        private SolidColorBrush GetDeepColorBrush(SolidColorBrush brush) {
            System.Windows.Media.Color color = brush.Color;

            if (color.R < 100 && color.G < 100 && color.B < 100) {
                return BlackBrush;
            } else if (color.R > 150 && color.G > 150 && color.B > 150) {
                return WhitekBrush;
            } else {
                return brush;
            }
        }

        /// <summary>
        /// Builds a row with the first match highlighted. Each delimiter is taken as one character
        /// wide. With the delimiters marking "ab|cd|e", start is 2 and end is 5: the result is
        /// "ab", a highlighted "cd", then "e". Without both delimiters in order, the whole text,
        /// delimiters included, goes in as one plain run.
        /// </summary>
        private TextBlock MakeTextBlock(string title, string text, bool only_title_on_first_line) {
            int hilight_start = text.IndexOf(HncOffice.Delimiters.HilightStart);
            int hilight_end = text.IndexOf(HncOffice.Delimiters.HilightEnd);

            TextBlock block = new TextBlock();
            block.HorizontalAlignment = HorizontalAlignment.Stretch;
            block.TextWrapping = TextWrapping.Wrap;

            if (title.Length > 0) {
                // Tag rows put the title on its own line above a spacer; other rows prefix the
                // text with "title: ".
                if (only_title_on_first_line) {
                    block.Inlines.Add(new RunExt(title) { IsDeepColor = true, FontWeight = FontWeights.Bold });
                    block.Inlines.Add(new RunExt("\n" + SepTag + "\n") { FontSize = 3 });
                } else {
                    block.Inlines.Add(new RunExt(title + ": ") { IsDeepColor = true, FontWeight = FontWeights.Bold });
                }
            }

            if (hilight_start >= 0 && hilight_start < hilight_end) {
                if (hilight_start > 0) {
                    block.Inlines.Add(new RunExt(text.Substring(0, hilight_start)));
                }

                block.Inlines.Add(new RunExt(text.Substring(hilight_start + 1, hilight_end - hilight_start - 1)) { IsHilighted = true, Background = HilightBackground });

                // Adds a trailing run only when characters follow the end delimiter, so a
                // highlight at the very end leaves no empty run.
                if (hilight_end < text.Length - 1) {
                    block.Inlines.Add(new RunExt(text.Substring(hilight_end + 1, text.Length - hilight_end - 1)));
                }
            } else {
                block.Inlines.Add(new RunExt(text));
            }

            return block;
        }

        private TextBlock MakeObjectTextBlock(string title, string text) {
            return new BindableTextBlock() { HorizontalAlignment = HorizontalAlignment.Stretch,
                TextWrapping = TextWrapping.Wrap,
                InlineList = MakeObjectTextInlines(title, "", text, 0, 0) };
        }

        /// <summary>
        /// The title is shown bold; the spacer and body are added only when there is body text, so
        /// an empty note shows just the title.
        /// </summary>
        private TextBlock MakeNoteTextBlock(string title, string text) {
            TextBlock block = new TextBlock();
            block.HorizontalAlignment = HorizontalAlignment.Stretch;
            block.TextWrapping = TextWrapping.Wrap;

            if (title.Length > 0) {
                block.Inlines.Add(new RunExt(title) { IsDeepColor = true, FontWeight = FontWeights.Bold });
            }

            if (text.Length > 0) {
                block.Inlines.Add(new RunExt("\n" + SepTag + "\n") { FontSize = 3 });
                block.Inlines.Add(new RunExt(text));
            }

            return block;
        }

        /// <summary>
        /// Only the part of the title before the first comma is shown, trimmed: "name, extra" shows
        /// "name". The spacer appears only when both a title and body text are present.
        /// </summary>
        private TextBlock MakeMemoTextBlock(string title, string text) {
            TextBlock block = new TextBlock();
            block.HorizontalAlignment = HorizontalAlignment.Stretch;
            block.TextWrapping = TextWrapping.Wrap;

            if (title.Length > 0) {
                string[] title_tokens = title.Split(',');
                string name = title_tokens[0].Trim();

                block.Inlines.Add(new RunExt(name) { IsDeepColor = true, FontWeight = FontWeights.Bold });
            }

            if (text.Length > 0) {
                if (title.Length > 0) {
                    block.Inlines.Add(new RunExt("\n" + SepTag + "\n") { FontSize = 3 });
                }
                block.Inlines.Add(new RunExt(text));
            }

            return block;
        }

        /// <summary>
        /// Builds up to four sections: title, subtitle, size and text. A spacer goes only between
        /// sections that are present. The spacer after the title uses size 6, the others size 3.
        /// </summary>
        private ObservableCollection<Inline> MakeObjectTextInlines(string title, string sub_title, string text,
            int width, int height) {
            ObservableCollection<Inline> inline_list = new ObservableCollection<Inline>();
            bool has_title = title.Length > 0;
            bool has_subtitle = sub_title.Length > 0;
            bool has_text = text.Length > 0;
            // Size is shown only when both dimensions are positive; `FillResultList` passes zeros
            // so no size appears until a preview reports one.
            bool has_size_info = width > 0 && height > 0;

            if (has_title) {
                inline_list.Add(new RunExt(title) { IsDeepColor = true, FontWeight = FontWeights.Bold });

                if (has_subtitle || has_size_info || has_text) {
                    inline_list.Add(new RunExt("\n" + SepTag + "\n") { FontSize = 6 });
                }
            }

            if (has_subtitle) {
                inline_list.Add(new RunExt(sub_title) { FontSize = 11 });

                if (has_size_info || has_text) {
                    inline_list.Add(new RunExt("\n" + SepTag + "\n") { FontSize = 3 });
                }
            }

            if (has_size_info) {
                // Both dimensions go through `UnitTypeConverter` into centimetre strings, joined
                // as "w cm, h cm".
                string width_as_cm = UnitTypeConverter.ValueToString(width, UnitType.Centimeter, 7200, 2, 0, null);
                string height_as_cm = UnitTypeConverter.ValueToString(height, UnitType.Centimeter, 7200, 2, 0, null);
                inline_list.Add(new RunExt(string.Format("{0} cm, {1} cm", width_as_cm, height_as_cm)) { FontSize = 11 });

                if (has_text) {
                    inline_list.Add(new RunExt("\n" + SepTag + "\n") { FontSize = 3 });
                }
            }

            if (has_text) {
                inline_list.Add(new RunExt(text) { FontSize = 11 });
            }

            return inline_list;
        }

        /// <summary>
        /// Uses a `BindableTextBlock` so `ImageRequestSource` can later replace its `InlineList`
        /// with caption and size once the preview is drawn.
        /// </summary>
        private TextBlock MakeObjectTextBlock(string title, string caption, int width, int height) {
            return new BindableTextBlock() {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                TextWrapping = TextWrapping.Wrap,
                InlineList = MakeObjectTextInlines(title, "", caption, width, height)
            };
        }

        /// <summary>
        /// Creates one row per entry of `ResultList`, in order, so row i and entry i refer to the
        /// same hit. Preview images use that index as their `Tag`.
        /// </summary>
        private void FillResultList(bool trim_space) {
            ListResult.Clear();

            if (ResultSet.GetItemCount() > 0) {
                SourceType source_type = (SourceType)ResultSet.GetInt((int)HncOffice.NavigationCommandParamType.SourceType);
                HncParameterArray result_list = ResultSet.GetItemArray((int)HncOffice.NavigationCommandParamType.ResultList);

                DataSource data_source = new DataSource(Engine);
                for (int i = 0; i < result_list.GetCount(); ++i) {
                    HncParameterSet result = result_list.GetItemSet(i);
                    string title = result.ItemExist((int)HncOffice.NavigationResultParamType.OpenType) ? result.GetString((int)HncOffice.NavigationResultParamType.OpenType) : "";
                    string text = result.ItemExist((int)HncOffice.NavigationResultParamType.Snippet) ? result.GetString((int)HncOffice.NavigationResultParamType.Snippet) : "";
                    string tooltip_text = result.ItemExist((int)HncOffice.NavigationResultParamType.Tooltip) ? result.GetString((int)HncOffice.NavigationResultParamType.Tooltip) : "";

                    if (trim_space) {
                        text = text.Trim();
                    }

                    Hnc.Controls.ToolTipData data = new ToolTipData(null, null, null, null);

                    // Text and tag hits get a preview placeholder only when the item flags
                    // `PreviewAvailable`; notes, memos and private info are text only; every other
                    // kind always gets a placeholder.
                    if (source_type == SourceType.Text || source_type == SourceType.Tag) {
                        if (result.ItemExist((int)HncOffice.NavigationResultParamType.PreviewAvailable) && result.GetInt((int)HncOffice.NavigationResultParamType.PreviewAvailable) != 0) {
                            data.Desc =
                                ControlWrapper.Create(Engine,
                                    MakeObjectTextBlock(title, text, 0, 0));
                            data.ToolTip = tooltip_text;
                            // Placeholder of preview size whose `RequestSource` loads the real
                            // image later. Its `Tag` is the row's index, read from
                            // `data_source.Count` before the row is added.
                            data.Image = Image.CreateNullImage(HwpApp.ControlEngine, PreviewContentCx, PreviewContentCy);
                            data.Image.Tag = data_source.Count; // data_source.Count 는 Data 객체의 인덱스
                            data.Image.RequestSource += ImageRequestSource;
                        } else {
                            data.Desc =
                                ControlWrapper.Create(Engine,
                                    MakeTextBlock(title, text, source_type == SourceType.Tag));
                            data.ToolTip = tooltip_text;
                        }
                    } else if (source_type == SourceType.Note) {
                        data.Desc =
                            ControlWrapper.Create(Engine,
                                MakeNoteTextBlock(title, text));
                    } else if (source_type == SourceType.Memo) {
                        data.Desc =
                            ControlWrapper.Create(Engine,
                                MakeMemoTextBlock(title, text));
                    } else if (source_type == SourceType.PrivateInfo) {
                        data.Desc =
                            ControlWrapper.Create(Engine,
                                MakeTextBlock(title, text, false));
                    } else {
                        data.Desc =
                            ControlWrapper.Create(Engine,
                                MakeObjectTextBlock(title, text, 0, 0));
                        data.ToolTip = tooltip_text;
                        data.Image = Image.CreateNullImage(HwpApp.ControlEngine, PreviewContentCx, PreviewContentCy);
                        data.Image.Tag = data_source.Count;
                        data.Image.RequestSource += ImageRequestSource;
                    }

                    data_source.Add(data);
                }

                ListResult.SetItemsSource(data_source);
            }
        }

        /// <summary>
        /// The `finally` deletes the bitmap handle whether conversion succeeds or throws, so the
        /// handle must not be used after this call.
        /// </summary>
        private BitmapSource CreateBitmapSourceFromHBitmap(IntPtr hBitmap) {
            /* using Interop.Imaging.CreateBitmapSourceFromHBitmap */
            BitmapSource img_source = null;
            try {
                img_source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                    IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            } finally {
                Hnc.Controls.Native.NativeMethods.DeleteObject(hBitmap);
            }

            return img_source;
        }

        /// <summary>
        /// Draws the preview into a canvas of preview size with a light grey border rectangle. The
        /// canvas is measured and arranged by hand because it is in no visual tree, then rendered
        /// to a 96-dpi `Pbgra32` bitmap.
        /// </summary>
        private BitmapSource CreatePreviewBitmapSource(IntPtr hBitmap) {
            BitmapSource img_source = CreateBitmapSourceFromHBitmap(hBitmap);
            Size control_size = new Size(PreviewContentCx, PreviewContentCy);

            Canvas container = new Canvas();
            System.Windows.Controls.Image img = new System.Windows.Controls.Image();
            int has_shadow_effect = 0;

            img.Source = img_source;
            if (has_shadow_effect != 0) {
                DropShadowEffect effect = new DropShadowEffect();
                effect.Color = Color.FromArgb(255, 50, 50, 50);
                effect.Direction = 315;
                effect.ShadowDepth = 3;
                effect.BlurRadius = 7;
                effect.Opacity = 0.35;
                img.Effect = effect;
            }
            Canvas.SetTop(img, PreviewShadowCy + PreviewContentY);
            Canvas.SetLeft(img, PreviewShadowCx + PreviewContentX);

            container.Children.Add(img);

            if (has_shadow_effect == 0) {
                Rectangle rect = new Rectangle();
                rect.Width = PreviewContentCx;
                rect.Height = PreviewContentCy;
                rect.Stroke = new SolidColorBrush(Color.FromArgb(255, 200, 200, 200));
                container.Children.Add(rect);
            }

            container.Measure(control_size);
            container.Arrange(new Rect(control_size));

            RenderTargetBitmap bmp = new RenderTargetBitmap(PreviewContentCx, PreviewContentCy, 96.0, 96.0, PixelFormats.Pbgra32);
            bmp.Render(container);

            return bmp;
        }

        /// <summary>
        /// Draws one row's preview on demand. The image's `Tag` is its row index, and the same
        /// location fields used for navigation are sent, plus the preview size with zero padding.
        /// On success the row's image and text are both replaced.
        /// </summary>
        protected void ImageRequestSource(object sender, System.Windows.RoutedEventArgs e) {
            Image imageBx = sender as Image;

            // Ignores requests from untagged images or when no result list exists, e.g. after a
            // reset cleared `ResultSet`.
            if (imageBx == null || imageBx.Tag == null || ResultSet.GetItemCount() == 0 || !ResultSet.ItemExist((int)HncOffice.NavigationCommandParamType.ResultList)) {
                return;
            }

            HncParameterArray result_list = ResultSet.GetItemArray((int)HncOffice.NavigationCommandParamType.ResultList);

            HncParameterSet args = new HncParameterSetModule.HncParameterSet((int)HncOffice.NavigationPacketSize.NavigateItem);
            HncParameterSet result = new HncParameterSetModule.HncParameterSet((int)HncOffice.NavigationPacketSize.RetrievePreview);

            int index = (int)imageBx.Tag;

            if (result_list.GetCount() > index) {
                HncParameterSet item_param = result_list.GetItemSet(index);

                args.SetUInt((int)HncOffice.NavigationCommandParamType.DocId, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.DocId));
                args.SetUInt((int)HncOffice.NavigationCommandParamType.PageNumber, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.PageNumber));
                args.SetUInt((int)HncOffice.NavigationCommandParamType.LineNumber, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.LineNumber));
                args.SetUInt((int)HncOffice.NavigationCommandParamType.CharOffset, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.CharOffset));
                args.SetUInt((int)HncOffice.NavigationCommandParamType.ControlIndex, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.ControlIndex));
                args.SetUInt((int)HncOffice.NavigationCommandParamType.TextEnd, 9, item_param.GetUInt((int)HncOffice.NavigationCommandParamType.TextEnd));
                args.SetInt((int)HncOffice.NavigationCommandParamType.SourceType, 5, ResultSet.GetInt((int)HncOffice.NavigationCommandParamType.SourceType));

                args.SetInt((int)HncOffice.NavigationCommandParamType.ContentWidth, 5, PreviewContentCx);
                args.SetInt((int)HncOffice.NavigationCommandParamType.ContentHeight, 5, PreviewContentCy);
                args.SetInt((int)HncOffice.NavigationCommandParamType.PaddingSize, 5, 0);

                if (InvokeToNative("DrawPreview", ref args, ref result)) {
                    // The bitmap handle comes back as an int in the `Image` parameter; zero means
                    // nothing was drawn and the placeholder stays.
                    IntPtr hBitmap = (IntPtr)result.GetInt((int)HncOffice.NavigationCommandParamType.Image);
                    if (hBitmap != IntPtr.Zero) {
                        imageBx.Source = CreatePreviewBitmapSource(hBitmap);

                        // Finds the row's text block through the same `Tag` index, relying on list
                        // rows and result entries sharing one order.
                        BindableTextBlock text_block = (((ListResult.GetItemAt((int)imageBx.Tag) as ToolTipData).Desc as ControlWrapper).GetNativeImpl()) as BindableTextBlock;
                        string title = item_param.ItemExist((int)HncOffice.NavigationResultParamType.OpenType) ? item_param.GetString((int)HncOffice.NavigationResultParamType.OpenType) : "";
                        string sub_title = item_param.ItemExist((int)HncOffice.NavigationResultParamType.ObjectCaption) ? item_param.GetString((int)HncOffice.NavigationResultParamType.ObjectCaption) : "";
                        string text = item_param.ItemExist((int)HncOffice.NavigationResultParamType.Snippet) ? item_param.GetString((int)HncOffice.NavigationResultParamType.Snippet) : "";

                        int width = 0;
                        int height = 0;
                        if (result.ItemExist((int)HncOffice.NavigationCommandParamType.ObjectPreviewWidth) &&
                            result.ItemExist((int)HncOffice.NavigationCommandParamType.ObjectPreviewHeight)) {
                            width = result.GetInt((int)HncOffice.NavigationCommandParamType.ObjectPreviewWidth);
                            height = result.GetInt((int)HncOffice.NavigationCommandParamType.ObjectPreviewHeight);
                        }

                        /* for equation */
                        if (title == sub_title) {
                            sub_title = "";
                        } else if (title.Length == 0 && sub_title.Length > 0) {
                            title = sub_title;
                            sub_title = "";
                        }

                        text_block.InlineList = MakeObjectTextInlines(title, sub_title, text, width, height);
                    }
                }
            }

            // Both packets are disposed on every path past the guard, whether or not a preview was
            // drawn.
            args.Dispose();
            result.Dispose();
            args = null;
            result = null;
        }

        /// <summary>
        /// Managed references are released only when `disposing`; the `disposed` flag keeps a
        /// second call from disposing `ResultSet` again.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposed)
                return;

            if (disposing) {
                Frame = null;

                ResultSet.Dispose();
                ResultSet = null;
            }

            base.Dispose(disposing);

            disposed = true;
		}
    }
}
