/*
 * Hosts a frame's document tabs, where each tab item pairs a document proxy with one or more split
 * views, and routes the strip's four scrollbars and page up/down buttons to the right split pane
 * of the selected tab. Creating a tab registers a new document with the frame's document manager,
 * up to 30 of them. Closing a tab can prompt to save it. The last remaining tab is reset to a
 * fresh document instead of being removed. lastActiveTabItem records the tab that was selected
 * most recently, so its in-place OLE item can be deactivated when another tab takes over. As the
 * frame's layout manager, the class stores scroll info on each view and pushes it to the shared
 * scrollbars only for the active view.
 */
namespace Hwp
{
using System;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Interop;
using Hnc.Controls;
using Hnc.Controls.Views;

using HwpEngineWrapper;
using HwpDef = Hwp.Dlg.HwpDef;
using HwpAppModule;
using System.Windows.Forms.Integration;
using AttrType = Hnc.Controls.AttrType;

public class HwpDocumentTab : DocumentTab, IHwpFrameLayoutManager
{
    /// <summary>
    /// Guards Dispose so its cleanup runs at most once; it is set only after base.Dispose returns.
    /// </summary>
    private bool disposed = false;
    /// <summary>
    /// Owning frame; its WorkspaceManager edge-drag events are subscribed in the constructor and
    /// unsubscribed in UnregisterEvent, before Dispose sets this to null.
    /// </summary>
    public HwpFrame frame = null;
    /// <summary>
    /// Menu most recently loaded by OnDocumentMenu; each request replaces it, and Dispose detaches
    /// its Closed handler before disposing it.
    /// </summary>
    private Hnc.Controls.Views.ContextMenu contextMenu = null;
    /// <summary>
    /// Tab item selected as of the last selection change, tab creation or close; OnSelectionChanged
    /// deactivates its OLE item before replacing it, and the next/previous tab methods read it
    /// after selecting.
    /// </summary>
    private HwpDocumentTabItem lastActiveTabItem = null;

    /// <summary>
    /// The base tab strip is built on the application-wide control engine, and every subscription
    /// made here has a matching removal in UnregisterEvent.
    /// </summary>
    public HwpDocumentTab(HwpFrame frame)
        : base(HwpApp.ControlEngine)
    {
        this.frame = frame;
        lastActiveTabItem = null;

        Adding += OnAdding;
        SelectionChanged += OnSelectionChanged;
        VertScrollbar1Scrolling += OnVertScrollbar1Scrolling;
        VertScrollbar2Scrolling += OnVertScrollbar2Scrolling;
        HorzScrollbar1Scrolling += OnHorzScrollbar1Scrolling;
        HorzScrollbar2Scrolling += OnHorzScrollbar2Scrolling;
        BottomDocPageDown += OnBottomDocPageDown;
        BottomDocPageUp += OnBottomDocPageUp;
        TopDocPageDown += OnTopDocPageDown;
        TopDocPageUp += OnTopDocPageUp;
        DocumentMenu += OnDocumentMenu;

        ViewMode = HwpDef.ViewAreaMode.Normal;

        // Both view-option menu slots get their own instance from the same resource id, so Dispose
        // can release each one separately.
        MenuContextMenu1 = Engine.ContextMenuManager.LazyLoad("IDR_MENU_VIEWOPTION", false);
        MenuContextMenu2 = Engine.ContextMenuManager.LazyLoad("IDR_MENU_VIEWOPTION", false);

        // While a workspace edge is being dragged, the active tab's native views are switched off;
        // they are switched back on when the drag ends.
        frame.FrameWindow.WorkspaceManager.EdgeDrag += workspaceManager_EdgeDrag;
        frame.FrameWindow.WorkspaceManager.EdgeDragStart += workspaceManager_EdgeDragStart;
        frame.FrameWindow.WorkspaceManager.EdgeDragEnd += workspaceManager_EdgeDragEnd;
    }

    void workspaceManager_EdgeDrag(object sender, MouseEventArgs e)
    {
    }

    void workspaceManager_EdgeDragStart(object sender, MouseEventArgs e)
    {
        // Dereferences ActiveTabItem, which is null when the strip has no tabs.
        ActiveTabItem.EnableNativeViews(false);
    }

    void workspaceManager_EdgeDragEnd(object sender, MouseEventArgs e)
    {
        ActiveTabItem.EnableNativeViews(true);
    }

    /// <summary>
    /// Mirrors the constructor's subscriptions and dereferences frame, so it must run before
    /// Dispose clears that field.
    /// </summary>
    private void UnregisterEvent()
    {
        Adding -= OnAdding;
        SelectionChanged -= OnSelectionChanged;
        VertScrollbar1Scrolling -= OnVertScrollbar1Scrolling;
        VertScrollbar2Scrolling -= OnVertScrollbar2Scrolling;
        HorzScrollbar1Scrolling -= OnHorzScrollbar1Scrolling;
        HorzScrollbar2Scrolling -= OnHorzScrollbar2Scrolling;
        BottomDocPageDown -= OnBottomDocPageDown;
        BottomDocPageUp -= OnBottomDocPageUp;
        TopDocPageDown -= OnTopDocPageDown;
        TopDocPageUp -= OnTopDocPageUp;
        DocumentMenu -= OnDocumentMenu;
        frame.FrameWindow.WorkspaceManager.EdgeDrag -= workspaceManager_EdgeDrag;
        frame.FrameWindow.WorkspaceManager.EdgeDragStart -= workspaceManager_EdgeDragStart;
        frame.FrameWindow.WorkspaceManager.EdgeDragEnd -= workspaceManager_EdgeDragEnd;
    }

    public HwpDef.ViewAreaMode ViewMode { get; set; }

    /// <summary>
    /// Disposes every tab item, then unhooks events, then releases the three menus, and only then
    /// calls the base; a second call returns immediately.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposed)
        {
            return;
        }

        if (disposing)
        {
            lastActiveTabItem = null;

            for (int i = 0; i < TabCount; i++)
            {
                // Each item is cast with as and used without a null check, so every item in the
                // strip is expected to be an HwpDocumentTabItem.
                HwpDocumentTabItem tabItem = GetAt(i) as HwpDocumentTabItem;
                tabItem.Dispose();
            }

            UnregisterEvent();

            frame = null;

            if (contextMenu != null)
            {
                // The Closed handler is detached before the menu is disposed, so
                // contextMenu_Closed is not raised on a released menu.
                contextMenu.Closed -= contextMenu_Closed;
                contextMenu.Dispose();
                contextMenu = null;
            }

            if (MenuContextMenu1 != null)
            {
                MenuContextMenu1.Dispose();
                MenuContextMenu1 = null;
            }

            if (MenuContextMenu2 != null)
            {
                MenuContextMenu2.Dispose();
                MenuContextMenu2 = null;
            }
        }

        // The base cleanup runs whether or not disposing is true.
        base.Dispose(disposing);
        disposed = true;
    }

    #region event handler

    private void OnAdding(object sender, RoutedEventArgs e)
    {
        // A new tab opened from the strip uses AddTabItem's default, so isLoadBatang is true.
        AddTabItem();
    }

    private void OnSelectionChanged(object sender, TabSelectionChangedEventArgs e)
    {
        // A newly selected tab refreshes the shared scrollbars from its own active view, provided
        // that view is an HwpAppView.
        if (e.SelectedTabItem != null)
        {
            HwpDocumentTabItem tabitem = e.SelectedTabItem as HwpDocumentTabItem;
            if (tabitem.ActiveView is HwpAppView)
            {
                (tabitem.ActiveView as HwpAppView).RefreshScrollBar();
            }            
        }        

        // The OLE item of the tab being left is deactivated first, and only then is the new
        // selection recorded.
        DeactivateOleClientItem(lastActiveTabItem);
        lastActiveTabItem = ActiveTabItem;
    }

    /// <summary>
    /// Vertical bar 1 serves the upper panes. The RightUp pane receives the scroll only when
    /// columns are split and RightUp is the active view; otherwise LeftUp receives it, and this
    /// also covers an unsplit view.
    /// </summary>
    private void OnVertScrollbar1Scrolling(object sender, ScrollEventArgs e)
    {
        // The WPF ScrollEventType is converted to the engine's command code, and the new position
        // is truncated to an int.
        int command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
        int newPos = (int)e.NewValue;
        if (ActiveTabItem.IsColumnSplitted && ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.RightUp) == ActiveTabItem.ActiveView)
        {
            ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.RightUp).OnVScroll(command, newPos);
        }
        else
        {
            ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.LeftUp).OnVScroll(command, newPos);
        }
        // After each vertical scroll, the scrollbar tooltip shows the print page number at the
        // active view's marker.
        ShowScrollPageNumToolTip();
        // Marking the event handled keeps it from being processed further up the tree.
        e.Handled = true;
    }

    /// <summary>
    /// Vertical bar 2 serves the lower panes: RightDown when columns are split and it is the active
    /// view, otherwise LeftDown.
    /// </summary>
    private void OnVertScrollbar2Scrolling(object sender, ScrollEventArgs e)
    {
        int command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
        int newPos = (int)e.NewValue;

        if (ActiveTabItem.IsColumnSplitted && ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.RightDown) == ActiveTabItem.ActiveView)
        {
            ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.RightDown).OnVScroll(command, newPos);
        }
        else
        {
            ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.LeftDown).OnVScroll(command, newPos);
        }
        ShowScrollPageNumToolTip();
        e.Handled = true;
    }

    /// <summary>
    /// Horizontal bar 1 serves the left column. LeftUp receives the scroll only when rows are split
    /// and LeftUp is active; in every other case, including no row split, LeftDown receives it.
    /// </summary>
    private void OnHorzScrollbar1Scrolling(object sender, ScrollEventArgs e)
    {
        int command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
        int newPos = (int)e.NewValue;

        if (ActiveTabItem.IsRowSplitted && ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.LeftUp) == ActiveTabItem.ActiveView)
        {
            ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.LeftUp).OnHScroll(command, newPos);
        }
        else
        {
            ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.LeftDown).OnHScroll(command, newPos);
        }

        e.Handled = true;
    }

    /// <summary>
    /// Horizontal bar 2 serves the right column: RightUp when rows are split and it is active,
    /// otherwise RightDown.
    /// </summary>
    private void OnHorzScrollbar2Scrolling(object sender, ScrollEventArgs e)
    {
        int command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
        int newPos = (int)e.NewValue;

        if (ActiveTabItem.IsRowSplitted && ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.RightUp) == ActiveTabItem.ActiveView)
        {
            ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.RightUp).OnHScroll(command, newPos);
        }
        else
        {
            ActiveTabItem.GetFrameView(DocumentTabItem.ViewPos.RightDown).OnHScroll(command, newPos);
        }

        e.Handled = true;
    }

    /// <summary>
    /// The top and bottom page buttons share one handler per direction, so both buttons behave the
    /// same.
    /// </summary>
    private void OnTopDocPageUp(object sender, RoutedEventArgs e)
    {
        OnDocPageUp();
    }

    private void OnTopDocPageDown(object sender, RoutedEventArgs e)
    {
        OnDocPageDown();
    }

    private void OnBottomDocPageUp(object sender, RoutedEventArgs e)
    {
        OnDocPageUp();
    }

    private void OnBottomDocPageDown(object sender, RoutedEventArgs e)
    {
        OnDocPageDown();
    }

    private void OnDocPageUp()
    {
        //Rulerbar에서 Ctrl+Up/Down Event발생 시 zoom 조절
        //Ruler는 zoom 조절만 서비스해야함
        // 쪽 윤곽보기 page up/down 길이 조절 기능

        int nViewType = 0;
        int nActionId = 0;
        HwpEngineSiteCli.GetInstance().GetProperty((int)HwpDef.HwpProperty.eViewType, ref nViewType);
        // The engine's current view type picks the action. The normal-view variants map to the
        // Ctrl+PageUp shortcut action, and the marginal-line page view maps to Ctrl+Shift+PageUp.
        switch ((HwpDef.HwpViewState)nViewType)
        {
            case HwpDef.HwpViewState.eViewNormalCtrl:
            case HwpDef.HwpViewState.eViewNormalOutline:
            case HwpDef.HwpViewState.eViewNormalContainer:
            case HwpDef.HwpViewState.eViewNormalScript:
            case HwpDef.HwpViewState.eViewNormalMemoBox:
            case HwpDef.HwpViewState.eViewNormalLinkedMemo:
                nActionId = (int)HwpDef.HwpActionID.eShortcutCtrlPageUp;
                break;
            case HwpDef.HwpViewState.eViewPageShowMarginalLine:
                nActionId = (int)HwpDef.HwpActionID.eShortcutCtrlShiftPageUp;
                break;
            // Any view state not listed above, such as a state added later, falls back to the
            // normal zoom action.
            default:
                nActionId = (int)HwpDef.HwpActionID.eViewZoomNormal;
                break;
        }

        HwpActionManager.GetInstance().DoAction(nActionId);
    }

    /// <summary>
    /// Mirrors OnDocPageUp with the PageDown shortcut actions, and uses the same zoom fallback for
    /// unlisted view states.
    /// </summary>
    private void OnDocPageDown()
    {
        int nViewType = 0;
        int nActionId = 0;
        HwpEngineSiteCli.GetInstance().GetProperty((int)HwpDef.HwpProperty.eViewType, ref nViewType);
        switch ((HwpDef.HwpViewState)nViewType)
        {
            case HwpDef.HwpViewState.eViewNormalCtrl:
            case HwpDef.HwpViewState.eViewNormalOutline:
            case HwpDef.HwpViewState.eViewNormalContainer:
            case HwpDef.HwpViewState.eViewNormalScript:
            case HwpDef.HwpViewState.eViewNormalMemoBox:
            case HwpDef.HwpViewState.eViewNormalLinkedMemo:
                nActionId = (int)HwpDef.HwpActionID.eShortcutCtrlPageDown;
                break;
            case HwpDef.HwpViewState.eViewPageShowMarginalLine:
                nActionId = (int)HwpDef.HwpActionID.eShortcutCtrlShiftPageDown;
                break;
            default:
                nActionId = (int)HwpDef.HwpActionID.eViewZoomNormal;
                break;
        }

        HwpActionManager.GetInstance().DoAction(nActionId);
    }

    private void OnDocumentMenu(object sender, int e)
    {
        // A fresh menu is loaded on every request, and nothing opens if Load returns null. Its
        // Closed handler returns focus to the document view.
        contextMenu = Engine.ContextMenuManager.Load("IDC_DocumentTab", true);
        if (contextMenu != null)
        {
            contextMenu.Closed += contextMenu_Closed;
            contextMenu.IsOpen = true;
        }
    }

    private void contextMenu_Closed(object sender, RoutedEventArgs e)
    {
        // Focus is left alone only when a different menu is now stored and is open. For example,
        // if an older menu closes while a newer one is showing, the newer one keeps the focus.
        if (contextMenu != sender && contextMenu.IsOpen)
        {
            return;
        }

        SetFocusedView();
    }
    #endregion

    #region util

    private void ShowScrollPageNumToolTip()
    {
        // Page number comes from the active view's native marker and is inserted into the
        // IDS_APP_PAGE_NUMBER format string.
        uint num = ActiveTabItem.ActiveView.GetNative().GetMarker().GetPrintPageNumber();
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_APP_PAGE_NUMBER", ContainerType.VAR), num);
        SetScrollBarToolTip(sb.ToString());
    }

    /// <summary>
    /// Does nothing when there is no tab or the active view is not an HwpAppView. Otherwise it
    /// prepares the view host, makes that view the frame's active view, and waits for
    /// LoadedViewHost to move focus.
    /// </summary>
    public void InitViewHost()
    {
        if (ActiveTabItem != null && ActiveTabItem.ActiveView is HwpAppView)
        {
            (ActiveTabItem.ActiveView as HwpAppView).InitViewHost();

            HwpAppView appView = ActiveTabItem.ActiveView as HwpAppView;
            frame.SetActiveView(appView);
            appView.LoadedViewHost += appView_LoadedViewHost;
        }
    }

	public bool AddTabItem(bool isLoadBatang = true)
	{
        // CreateTabItem returns false when the document limit is reached; in that case no view is
        // initialised and no document is created.
        if (CreateTabItem())
        {
            InitViewHost();
            // The new document is created through the active tab's proxy after InitViewHost has
            // prepared that tab's view. isLoadBatang is passed through unchanged.
            ActiveAppDocProxy.NewDocument(false, isLoadBatang);
            return true;
        }

        return false;
	}

    public bool CreateTabItem()
    {
        // LastError is reset on every call, so a caller reads FileNumExceedLimit only from a
        // refusal made in this call.
        HwpApp.LastError = HwpDef.FrameErrorType.None;

        // Caps the frame at 30 open documents. With 29 open, the new tab becomes the 30th; with 30
        // open, an error box is shown, FileNumExceedLimit is recorded, and nothing is created.
        if (frame.DocManager.Count >= 30)
        {
            Hnc.Controls.MessageBox.Show(HwpApp.ControlEngine, HwpApp.StringManager.GetString("IDS_TALRETEC_BASE_ERROR_TOOMANY_TABWND", false),
                            "", Hnc.Controls.MessageBox.ButtonStyle.OK, Hnc.Controls.MessageBox.IconStyle.Error);
            HwpApp.Instance.SetLastError((int)HwpDef.FrameErrorType.FileNumExceedLimit);
            return false;
        }

        // The previously active tab's OLE item is deactivated before the new tab is added.
        DeactivateOleClientItem(lastActiveTabItem);

        // The document is registered with the frame's document manager first, and the new tab item
        // then wraps that proxy.
        HwpAppDocProxy proxy = frame.DocManager.AddNewDoc();
        HwpDocumentTabItem tabItem = new HwpDocumentTabItem(frame, proxy);

        if (tabItem == null)
        {
            return false;
        }

        Add(tabItem, true);
        frame.UpdateCaption(-1); // 타이틀을 갱신한다.
        // The new tab is recorded so that the next selection change deactivates its OLE item.
        lastActiveTabItem = ActiveTabItem;
        return true;
    }

    /// <summary>
    /// One-shot handler: it focuses the loaded host and then unsubscribes itself, so each
    /// InitViewHost call causes one focus.
    /// </summary>
    private void appView_LoadedViewHost(object sender, EventArgs e)
    {
        HwpAppView appView = sender as HwpAppView;

        if (appView != null)
        {
            appView.FocusViewHost();
            appView.LoadedViewHost -= appView_LoadedViewHost;
        }
    }

    public void DetachViewHost()
    {
        // Only the first tab is touched, and only when its active view is an HwpAppView.
        HwpDocumentTabItem docTabItem = GetAt(0) as HwpDocumentTabItem;

        if (docTabItem != null)
        {
            HwpAppView appView = docTabItem.ActiveView as HwpAppView;

            if (appView != null)
            {
                appView.DetachViewHost();
            }
        }
    }

    public void SetActiveTabView(IntPtr pNativeAppView)
    {
        // Scans every tab for one whose IsContain returns a view for the native pointer, then
        // selects that tab and makes the view active. The loop has no break, so if several tabs
        // match, the last one wins.
        for (int i = 0; i < TabCount; i++)
        {
            HwpDocumentTabItem tabItem = GetAt(i) as HwpDocumentTabItem;
            HwpAppView appView = null;

            if ((tabItem != null) && (appView = tabItem.IsContain(pNativeAppView)) != null)
            {
                SelectedIndex = i;
                tabItem.ActiveView = appView;
            }
        }
    }

    /// <summary>
    /// Closes tabItem when one is given, otherwise the selected tab. It returns false when the
    /// frame proxy vetoes the close, when the user cancels, or when a save or removal fails, and
    /// returns true once the tab has been closed or reset.
    /// </summary>
    public bool CloseActiveTab(bool updateTitle = true, bool askSave = true, bool closeFrame = false, HwpDocumentTabItem tabItem = null)
    {
        /** Temp file을 삭제한다. */
        frame.DeleteTempFile();

        HwpDocumentTabItem activeTabItem = ActiveTabItem;

        if (tabItem != null)
        {
            activeTabItem = tabItem;
        }

        HwpAppDocProxy doc = activeTabItem.AppDocProxy;

        // The selection is cancelled in the frame's active view, which may differ from the view of
        // the tab being closed.
        frame.LayoutManager.ActiveView.GetNative().GetMarker().CancelSelection();

        // Path and title are read before the document is cleared, because the auto-save cleanup at
        // the end needs them.
        string sPathName = doc.GetPathName();
        string title = doc.GetTitle();

        DeactivateOleClientItem(activeTabItem);

        doc.DoServerDocClose(closeFrame);
        // For a communicating document, the frame proxy may veto the close; otherwise
        // communication is ended, and the save prompt is skipped for it.
        bool isCommunicating = doc.IsCommunicating();

        if (isCommunicating)
        {
            if (frame.FrameProxy.OnCloseProcess(doc) == false)
            {
                return false;
            }
            doc.ExitCommunicating();
        }

        // Saving is considered only for a modified document that is not communicating and whose
        // frame is not OLE in-place; all other documents are removed without saving.
        if (doc.IsModified() > 0 && isCommunicating == false && frame.FrameWindow.IsOleInPlace == false)
        {
            if (askSave)
            {
                // The prompt text depends on LastCharIsJS(title): IDS_ASK_TO_SAVE when it returns
                // true, IDS_ASK_TO_SAVE_NOJS otherwise, with the title inserted.
                bool isLastJS = HwpNativeUtilFuncCaller.LastCharIsJS(title);
                string msgId = isLastJS ? "IDS_ASK_TO_SAVE" : "IDS_ASK_TO_SAVE_NOJS";

                StringBuilder sbStr = new StringBuilder();
                sbStr.AppendFormat(Engine.StringManager.GetFormatString(msgId, ContainerType.VAR), title);

                int nJSRet = ((Framework)HwpApp.Framework).WarningMessage(sbStr.ToString(), "", 3, frame.FrameWindow.GetWindowHandle(true));
                // Result 6 takes the save path. When the save fails, the document is cleared and
                // the tab stays open.
                if (nJSRet == 6)
                {
                    // The save works on the selected tab, so the tab being closed is selected first.
                    if (activeTabItem != ActiveTabItem)
                    {
                        for (int i = 0; i < TabCount; i++)
                        {
                            if (GetAt(i) == activeTabItem)
                            {
                                SelectItem(i);
                                break;
                            }
                        }

                        // Invoking an empty action at ContextIdle priority makes the dispatcher
                        // finish the pending selection work before the frame's active view is set
                        // and the save runs.
                        GetNativeImpl().Dispatcher.Invoke((Action)(() => {}), DispatcherPriority.ContextIdle);
                        frame.SetActiveView(activeTabItem.ActiveView);
                    }

                    if (frame.SaveActiveDocument())
                    {
                        RemoveTabItem(activeTabItem, updateTitle, closeFrame);
                    }
                    else
                    {
                        doc.Clear();
                        return false;
                    }
                }
                else if (nJSRet == 7) // 7 : NO (저장하지 않고 종료)
                {
                    RemoveTabItem(activeTabItem, updateTitle, closeFrame);
                }
                else if (nJSRet == 2) // 2 : Cancel (종료 안함)
                {
                    doc.Clear();
                    return false;
                }
            }
            else
            {
                // Without a prompt, a modified document is saved directly. A failed save returns
                // false without clearing, and a failed removal clears the document and returns
                // false.
                if (frame.SaveActiveDocument())
                {
                    if (!RemoveTabItem(activeTabItem, updateTitle, closeFrame))
                    {
                        doc.Clear();
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }
        else
        {
            RemoveTabItem(activeTabItem, updateTitle, closeFrame);
        }

        // Clearing and auto-save deletion come after the removal, using the path and title
        // captured at the start.
        doc.Clear();

        frame.FrameProxy.DeleteAutoSaveFile(sPathName, title, doc.GetAutoSaveFilePath());
        // The frame's active view and lastActiveTabItem are resynced with whatever tab is now
        // selected.
        frame.SetActiveView(ActiveView);

        lastActiveTabItem = ActiveTabItem;
        return true;
    }

    /// <summary>
    /// 문서탭을 제거한다.
    /// </summary>
    /// <returns>성공(true) / 실패한 경우(false)</returns>
	public bool RemoveTabItem(HwpDocumentTabItem tabItem, bool updateTitle, bool closeFrame = false)
	{
		// Returns false only when the strip is empty; every other path returns true.
		if (TabCount == 0)
		{
			return false;
		}
    
        (tabItem.ActiveView as HwpAppView).NotifySmartTag(HwpDef.HwpSmartTagNotify.eFreeSmartTag);

		// The last tab is never removed. Its contents are deleted, and unless the frame is
		// closing, a fresh document with the manager's default title is created in the same tab.
		if (TabCount == 1)
		{
            HwpAppView appView = tabItem.ActiveView as HwpAppView;
            bool isMasterPageView = appView.IsMasterPageView();

            // In master page view, SerializeViewState is called with true before the reset and
            // with false after it, bracketing the content replacement.
            if (isMasterPageView)
            {
		        frame.SerializeViewState(appView, true);
            }

            ActiveTabItem.AppDocProxy.NotifyDocClosingBefore();
            ActiveTabItem.AppDocProxy.DeleteContents();
            ActiveTabItem.AppDocProxy.NotifyDocClosedAfter();

            if (!closeFrame)
            {
                ActiveTabItem.AppDocProxy.NewDocument(true, true);
                ActiveTabItem.AppDocProxy.SetTitle(frame.DocManager.GetDefaultTitle());
            }

            // A free-view split is undone with MergeMemo; any other split is undone by merging
            // both rows and columns.
            if (ActiveTabItem.SplitState == HwpDef.SplitViewState.SPLIT_FREEVIEW)
            {
                MergeMemo();
            }
            else if (ActiveTabItem.SplitState != HwpDef.SplitViewState.NONE)
            {
                MergeRow();
                MergeColumn();
            }
            
            if (isMasterPageView)
            {
		        frame.SerializeViewState(appView, false);
            }
		}
		else
		{
            // With several tabs, the tab is taken out of the strip before ActiveView is
            // reassigned, so ActiveTabItem already refers to the remaining selection. The closed
            // notification, disposal and focus follow in that order.
            tabItem.AppDocProxy.NotifyDocClosingBefore();
			Remove(tabItem);
			ActiveView = ActiveTabItem.ActiveView;
            tabItem.AppDocProxy.NotifyDocClosedAfter();
            tabItem.Dispose();
            SetFocusedView();
		}

        // The scrollbars are refreshed from whichever view is active after the removal or reset.
        if (ActiveTabItem != null && ActiveTabItem.ActiveView is HwpAppView)
        {
            (ActiveTabItem.ActiveView as HwpAppView).RefreshScrollBar();
        }

		// The title bar update is optional and is requested through the frame at FRAME1 priority.
		if (updateTitle)
		{
			frame.Update((int)HwpDef.HwpFrameUpdateFlag.eTitleBar, FrameWindow.UpdatePriority.FRAME1);
		}

		return true;
	}

    #endregion

    #region getter setter

    /// <summary>
    /// Null when the strip is empty or when the selected item is not an HwpDocumentTabItem.
    /// </summary>
    public HwpDocumentTabItem ActiveTabItem
    {
        get
        {
            if (TabCount == 0)
            {
                return null;
            }

            return SelectedItem as HwpDocumentTabItem;
        }
    }

    /// <summary>
    /// Wraps around: with 3 tabs and index 2 selected, index 0 is selected. With one tab or none,
    /// nothing happens.
    /// </summary>
    public void SetActiveNextTab()
    {
        if (TabCount <= 1)
        {
            return;
        }

        int oldSelectIndex = SelectedIndex;

        if ((oldSelectIndex + 1) == TabCount)
        {
            SelectItem(0);
        }
        else
        {
            SelectItem(oldSelectIndex + 1);
        }

        // Pumping the dispatcher to ContextIdle lets OnSelectionChanged update lastActiveTabItem,
        // which then supplies the frame's new active view.
        GetNativeImpl().Dispatcher.Invoke((Action)(() => {}), DispatcherPriority.ContextIdle);
        frame.SetActiveView(lastActiveTabItem.ActiveView);
        frame.FrameProxy.SetFocusMainView();
    }

    /// <summary>
    /// Wraps the other way: from index 0, the last tab is selected.
    /// </summary>
    public void SetActivePrevTab()
    {
        if (TabCount <= 1)
        {
            return;
        }

        int oldSelectIndex = SelectedIndex;

        if (oldSelectIndex == 0)
        {
            SelectItem(TabCount - 1);
        }
        else
        {
            SelectItem(oldSelectIndex - 1);
        }

        GetNativeImpl().Dispatcher.Invoke((Action)(() => {}), DispatcherPriority.ContextIdle);
        frame.SetActiveView(lastActiveTabItem.ActiveView);
        frame.FrameProxy.SetFocusMainView();
    }

    public override void Update(int flag)
    {
        // Hidden or collapsed strips skip updates; a visible strip forwards the flag to every
        // non-null tab item.
        if (this.Visibility != AttrType.Visibility.Visible)
        {
            return;
        }

        for (int i = 0; i < TabCount; i++)
        {
            DocumentTabItem tabItem = GetAt(i);
            if (tabItem != null)
            {
                tabItem.Update(flag);
            }
        }
    }

    public void OnIdle()
    {
        if (ActiveTabItem != null)
        {
            ActiveTabItem.OnIdle();
        }
    }

    public void SplitMemo()
    {
        // A memo split is only started from an unsplit view; MemoChanging is set before the rows
        // split.
        if (ActiveTabItem.SplitState != HwpDef.SplitViewState.NONE)
        {
            return;
        }
        
        ActiveTabItem.MemoChanging = true;
        SplitRow();
    }

    public void MergeMemo()
    {
        // Unlike SplitMemo, this sets MemoChanging and merges rows whatever the current split
        // state is.
        ActiveTabItem.MemoChanging = true;
        MergeRow();
    }

    public void SetScrollInfo(IHwpAppView appView, int bar, ScrollInfo scInfo)
    {
        // Any bar value other than Vert is stored as horizontal info. The info is always kept on
        // the view, so the ActiveView setter can re-apply it later.
        if (bar == (int)HwpDef.HwpScrollBarType.Vert)
        {
            (appView as HwpAppView).VertScrollInfo = scInfo;
        }
        else
        {
            (appView as HwpAppView).HorzScrollInfo = scInfo;
        }
 
        ScrollBar scrollBar = GetScrollBar(appView as HwpAppView, bar);

        // Only the active view drives the shared scrollbars; for an inactive pane, only the stored
        // info changes.
        if (scrollBar == null || (ActiveView != appView))
        {
            return;
        }

        scrollBar.Minimum = scInfo.nMin;
        // Maximum excludes one page. For example, nMin 0, nMax 1000 and nPage 200 give a thumb
        // range of 0 to 800 with a viewport of 200.
        scrollBar.Maximum = scInfo.nMax - scInfo.nPage;
        // A negative page size leaves the current viewport size unchanged.
        scrollBar.ViewportSize = scInfo.nPage >= 0 ? scInfo.nPage : scrollBar.ViewportSize;
        scrollBar.Value = scInfo.nPos;
    }

    /// <summary>
    /// Copies the view's stored info into the caller's object field by field. When the view is not
    /// active, scInfo is left untouched.
    /// </summary>
    public void GetScrollInfo(IHwpAppView appView, int bar, ScrollInfo scInfo)
    {
        if (ActiveView != appView)
        {
            return;
        }

        ScrollInfo pScrollInfo;

        if (bar == (int)HwpDef.HwpScrollBarType.Vert)
        {
            pScrollInfo = (appView as HwpAppView).VertScrollInfo;
        }
        else
        {
            pScrollInfo = (appView as HwpAppView).HorzScrollInfo;
        }

        scInfo.nMin	= pScrollInfo.nMin;
        scInfo.nMax	= pScrollInfo.nMax;
        scInfo.nPage = pScrollInfo.nPage;
        scInfo.nPos	= pScrollInfo.nPos;
    }

    /// <summary>
    /// Picks the bar that the scroll handlers route to that pane: Vert2 for a bottom pane, Vert1
    /// otherwise, Horz1 for a left pane, Horz2 otherwise.
    /// </summary>
    private ScrollBar GetScrollBar(HwpAppView appView, int bar)
    {
        ScrollBar scrollBar;

        if (bar == (int)HwpDef.HwpScrollBarType.Vert)
        {
            if (ActiveTabItem.IsBottom(appView))
            {
                scrollBar = GetVertScrollBar((int)DocumentTab.VertBar.Vert2);
            }
            else
            {
                scrollBar = GetVertScrollBar((int)DocumentTab.VertBar.Vert1);
            }
        }
        else
        {
            if (ActiveTabItem.IsLeft(appView))
            {
                scrollBar = GetHorizScrollBar((int)DocumentTab.HorzBar.Horz1);
            }
            else
            {
                scrollBar = GetHorizScrollBar((int)DocumentTab.HorzBar.Horz2);
            }
        }

        return scrollBar;
    }

    public void SetVisibleRuler(HwpDef.Orientation orientation, bool visible)
    {
        // Ruler visibility is applied to every tab, whereas IsVisibleRuler reads only the active
        // view.
        for (int i = 0; i < TabCount; i++)
        {
            HwpDocumentTabItem tabItem = (HwpDocumentTabItem)GetAt(i);
            tabItem.SetVisibleRuler(orientation, visible);
        }
    }

    public bool IsVisibleRuler(HwpDef.Orientation orientation)
    {
        return ActiveTabItem.ActiveView.IsRulerVisible(orientation);
    }
    #endregion

    #region split
    public void SplitRow()
    {
        // Both split methods divide the view at its midpoint, 0.5.
        base.SplitRow(0.5);
    }

    public void SplitColumn()
    {
        base.SplitColumn(0.5);
    }

    /// <summary>
    /// Reads and writes the selected tab's state without a null check, so at least one tab must
    /// exist.
    /// </summary>
    public HwpDef.SplitViewState SplitState
    {
        get
        {
            return ActiveTabItem.SplitState;
        }
        set
        {
            ActiveTabItem.SplitState = value;
        }
    }
    #endregion

    #region getter setter
    public IHwpAppView ActiveView
    {
        get
        {
            if (ActiveTabItem == null)
            {
                return null;
            }

            return ActiveTabItem.ActiveView;
        }

        set
        {
            // When the view is split, the newly active pane's stored scroll info is pushed again.
            // Because ActiveView now equals that view, SetScrollInfo passes its active-view check
            // and updates the bars.
            if (ActiveTabItem != null)
            {
                ActiveTabItem.ActiveView = value;
                if (SplitState != HwpDef.SplitViewState.NONE)
                {
                    SetScrollInfo(ActiveTabItem.ActiveView, (int)HwpDef.HwpScrollBarType.Vert, (ActiveTabItem.ActiveView as HwpAppView).VertScrollInfo);
                    SetScrollInfo(ActiveTabItem.ActiveView, (int)HwpDef.HwpScrollBarType.Hz, (ActiveTabItem.ActiveView as HwpAppView).HorzScrollInfo);
                }
            }
        }
    }

    /// <summary>
    /// Null when no tab is selected.
    /// </summary>
    public HwpAppDocProxy ActiveAppDocProxy
    {
        get
        {
            if (ActiveTabItem == null)
            {
                return null;
            }

            return ActiveTabItem.AppDocProxy;
        }
    }

    public int DocCount
    {
        get
        {
            return TabCount;
        }
    }

    public HwpDocumentTab DocTab
    {
        get
        {
            return this;
        }
    }

    public HwpDocumentDiff DocDiff
    {
        // Always null.
        get
        {
            return null;
        }
    }
    #endregion

    #region util
    public string GetTabPathName(int index)
    {
        // Returns an empty string when the item at index is not an HwpDocumentTabItem.
        HwpDocumentTabItem tabItem = GetAt(index) as HwpDocumentTabItem;

        if (tabItem == null)
        {
            return string.Empty;
        }

        return tabItem.AppDocProxy.GetPathName();
    }

    private void DeactivateOleClientItem(HwpDocumentTabItem tabItem)
    {
        // Safe with a null tab or a missing native view; the OLE item is deactivated only when the
        // native view has a UI-active item.
        if (tabItem != null && tabItem.ActiveView is HwpAppView)
        {
            HwpAppView appView = tabItem.ActiveView as HwpAppView;
            if (appView == null || appView.GetNative() == null || appView.GetNative().GetHwpView() == null)
                return;

            if ((tabItem.ActiveView as HwpAppView).GetNative().GetHwpView().HasUIActiveItem() == true)
                (tabItem.ActiveView as HwpAppView).GetNative().GetHwpView().DeactivateOleClientItem();
        }
    }

    /// <summary>
    /// Explicit interface members forward to the base tab strip's split and selection members.
    /// </summary>
    void IHwpFrameLayoutManager.MergeRow()
    {
        MergeRow();
    }

    void IHwpFrameLayoutManager.MergeColumn()
    {
        MergeColumn();
    }

    int IHwpFrameLayoutManager.SelectedIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
    #endregion
}
}
