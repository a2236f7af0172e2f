using System;
using System.Collections;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using HncParameterSetModule;
using HwpAppModule;
using HwpEngineWrapper;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;
using HwpDef = Hwp.Dlg.HwpDef;


namespace Hwp
{
    /// <summary>
    /// One document frame: its window, its native frame proxy, its documents and the state of its
    /// rulers, scroll bars and status bar. The editor frame (HwpEditorFrame) supplies the layout,
    /// the save flow, the modes and the updates.
    /// </summary>
    public abstract class HwpFrame : IDisposable, IHwpFrameSiteCli
    {
        #region nested types

        public enum HwpPopupMenuId
        {
            HWP_POPUPMENU_ID_HWPAPP_SHEET
        }

        public enum SmartTagListUpdateButton
        {
            /// <summary>
            /// Tested against the key-state word of a wheel message. It is the Ctrl bit
            /// (MK_CONTROL), so a Ctrl+wheel that zoomed the view refreshes the frame.
            /// </summary>
            SMART_TAG_OPTION = 0x0008
        }

        #endregion

        #region fields

        /// <summary>
        /// Format names in the order of the save dialog's filters. HwpFrameUtil.GetFilters fills it
        /// once, and every frame and file dialog shares it.
        /// </summary>
        public static ArrayList formatList = new ArrayList();

        // Engine property 0 holds the open mode the open dialog's "current window" check box sets.
        private const uint PropViewMode = 0;

        protected FrameWindow frameWindow;
        protected HwpDocumentTab docTab;

        private HwpCaptionManager captionManager;
        private bool isVisibleHorzRuler = true;
        private bool isVisibleVertRuler = true;
        private bool isVisibleHorzScrollBar = true;
        private bool isVisibleVertScrollBar = true;
        private bool isEventRegistered;
        private bool disposed;

        #endregion

        #region constructors

        protected HwpFrame()
        {
            DocManager = new HwpAppDocManager(this);
            StatusbarManager = new HwpStatusbarManager();
            captionManager = new HwpCaptionManager(this);
            FrameMode = HwpDef.FrameModeFlag.FrameModeFlag_Normal;
            SaveOption = HwpDef.FrameSaveOption.FrameSaveOption_None;
        }

        #endregion

        #region public properties

        public FrameWindow FrameWindow
        {
            get { return frameWindow; }
        }

        public HwpFrameProxy FrameProxy { get; private set; }

        public HwpAppDocManager DocManager { get; private set; }

        public HwpStatusbarManager StatusbarManager { get; private set; }

        public HwpDef.FrameModeFlag FrameMode { get; set; }

        /// <summary>
        /// How OnClosing treats modified documents when the window closes. CloseFrame sets it.
        /// </summary>
        public HwpDef.FrameSaveOption SaveOption { get; set; }

        /// <summary>
        /// True once the window has closed (or the frame is being disposed); updates stop then.
        /// </summary>
        public bool FrameClosed { get; private set; }

        public abstract IHwpFrameLayoutManager LayoutManager { get; }

        public abstract bool IsDocTabArea { get; set; }

        public abstract HwpTypingSpeedManager TypingSpeedManager { get; set; }

        /// <summary>
        /// The active view of the layout; null before the document space exists.
        /// </summary>
        public IHwpAppView ActiveView
        {
            get
            {
                if (LayoutManager == null)
                {
                    return null;
                }
                return LayoutManager.ActiveView;
            }
        }

        public System.Windows.WindowState FrameWindowState
        {
            get { return frameWindow.WindowState; }
        }

        public AttrType.Visibility StatusBarVisibility
        {
            get { return frameWindow.GetStatusBarVisibility(); }
            set { frameWindow.ShowStatusBar(value == AttrType.Visibility.Show); }
        }

        /// <summary>
        /// Kept by the frame, so a document tab created later and SaveState see the user's choice.
        /// </summary>
        public bool VertScrollBarVisibility
        {
            get { return isVisibleVertScrollBar; }
            set
            {
                isVisibleVertScrollBar = value;
                if (docTab != null)
                {
                    docTab.VertScrollBarVisibility = value;
                }
            }
        }

        public bool HorizScrollBarVisibility
        {
            get { return isVisibleHorzScrollBar; }
            set
            {
                isVisibleHorzScrollBar = value;
                if (docTab != null)
                {
                    docTab.HorizScrollBarVisibility = value;
                }
            }
        }

        #endregion

        #region create / dispose

        /// <summary>
        /// Creates the window, the native frame and the document space, then restores the saved
        /// view state. The new frame is made current, so the caller can read
        /// HwpApp.FrameManager.CurrentFrame right after.
        /// </summary>
        public virtual void Create(HwpDef.FrameModeFlag mode, bool isShow = true, bool isLoadBatang = true, bool showLauncher = false)
        {
            // The creation flags are not a mode: the frame stays in the normal mode unless it is
            // created for a diff or a document tree.
            if (mode == HwpDef.FrameModeFlag.FrameModeFlag_Diff || mode == HwpDef.FrameModeFlag.FrameModeFlag_DocTree)
            {
                FrameMode = mode;
            }

            frameWindow = HwpApp.FrameManager.CreateFrame(HwpAppMain.AppName, showLauncher);

            // The native frame needs the window handle; documents and views are created on it.
            FrameProxy = new HwpFrameProxy();
            FrameProxy.Create(GetWindowHandle());
            FrameProxy.SetFrameSiteCli(this);

            CreateFrameAutomationSite();
            RegisterEvent();

            CreateDocumentSpace(isLoadBatang);
            LoadState();

            if (isShow)
            {
                frameWindow.Show();
            }
            HwpApp.FrameManager.Activate(frameWindow.Id);
        }

        public abstract void CreateFrameAutomationSite();

        /// <summary>
        /// The normal document space: a document tab strip with one new document.
        /// </summary>
        public virtual void CreateDocumentSpace(bool isLoadBatang)
        {
            docTab = new HwpDocumentTab(this);
            frameWindow.View = docTab.GetNativeImpl();
            docTab.AddTabItem(isLoadBatang);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Repeated calls do nothing. The frame counts as closed first, so document removal during
        /// teardown does not run frame updates. The native frame is released last, after the
        /// documents that were created on it.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                FrameClosed = true;

                if (isEventRegistered && frameWindow != null)
                {
                    UnregisterEvent();
                }

                if (docTab != null)
                {
                    docTab.Dispose();
                    docTab = null;
                }

                if (captionManager != null)
                {
                    captionManager.Dispose();
                    captionManager = null;
                }

                if (StatusbarManager != null)
                {
                    StatusbarManager.Dispose();
                    StatusbarManager = null;
                }

                if (DocManager != null)
                {
                    DocManager.Dispose();
                    DocManager = null;
                }

                if (FrameProxy != null)
                {
                    FrameProxy.Dispose();
                    FrameProxy = null;
                }

                frameWindow = null;
            }

            disposed = true;
        }

        #endregion

        #region window events

        protected virtual void RegisterEvent()
        {
            frameWindow.Loaded += OnLoaded;
            frameWindow.Closing += OnClosing;
            frameWindow.Closed += OnClosed;
            frameWindow.WndProc += OnWndProc;
            frameWindow.DocumentClosing += OnDocumentClosing;

            isEventRegistered = true;
        }

        protected virtual void UnregisterEvent()
        {
            frameWindow.Loaded -= OnLoaded;
            frameWindow.Closing -= OnClosing;
            frameWindow.Closed -= OnClosed;
            frameWindow.WndProc -= OnWndProc;
            frameWindow.DocumentClosing -= OnDocumentClosing;

            isEventRegistered = false;
        }

        /// <summary>
        /// The window is on screen: every control is brought up to date and the document gets the
        /// focus.
        /// </summary>
        protected virtual void OnLoaded(object sender, System.EventArgs e)
        {
            Update(Updater.UpdateFlag.All);
            SetFocusMainView();
        }

        /// <summary>
        /// Nothing to check at this level; the editor frame decides whether the window may close.
        /// </summary>
        protected virtual void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// The window is gone: the frame is torn down. Dispose marks it closed and drops the window
        /// events; the editor frame's Dispose takes it off the frame list last.
        /// </summary>
        protected virtual void OnClosed(object sender, System.EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// A second instance hands its command line over with UM_FILE_OPEN; lParam names the
        /// memory-mapped file it wrote the arguments to (0: none).
        /// </summary>
        protected virtual void OnWndProc(object sender, WindowMessageEventArgs e)
        {
            if (e.Msg == HwpAppMain.UM_FILE_OPEN)
            {
                HwpApp.Instance.AppMain.OpenFromOtherInstance(e.LParam.ToInt64());
            }
        }

        protected abstract void OnDocumentClosing(object sender, System.Windows.RoutedEventArgs e);

        #endregion

        #region state

        public abstract void SaveState();

        public abstract void LoadState();

        /// <summary>
        /// Answers from the frame's own setting, which also holds while the first view is being
        /// built and no view is active yet.
        /// </summary>
        public bool IsVisibleRuler(HwpDef.Orientation orientation)
        {
            if (orientation == HwpDef.Orientation.Orientation_Vertical)
            {
                return isVisibleVertRuler;
            }
            return isVisibleHorzRuler;
        }

        public void ShowRuler(HwpDef.Orientation orientation, bool visible)
        {
            if (orientation == HwpDef.Orientation.Orientation_Vertical)
            {
                isVisibleVertRuler = visible;
            }
            else
            {
                isVisibleHorzRuler = visible;
            }

            if (LayoutManager != null)
            {
                LayoutManager.SetVisibleRuler(orientation, visible);
            }
        }

        public void OnSetDocTabAres(bool show)
        {
            IsDocTabArea = show;
        }

        public bool IsPreviewFrameMode()
        {
            return FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Preview;
        }

        public bool IsServiceFrameMode()
        {
            return FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Service;
        }

        /// <summary>
        /// Either comparison frame: a document comparison (doc-tree) or a version comparison
        /// (diff).
        /// </summary>
        public bool IsDiffFrameMode()
        {
            return IsDiffFileMode() || IsDiffVerMode();
        }

        /// <summary>
        /// A frame created to compare two documents (OnDiffDocs with diffDoc set).
        /// </summary>
        public bool IsDiffFileMode()
        {
            return FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_DocTree;
        }

        public bool IsDiffVerMode()
        {
            return FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Diff;
        }

        protected bool IsEasterEgg()
        {
            return HwpApp.Instance.FrameEngine.EasterEgg != null && HwpApp.Instance.FrameEngine.EasterEgg.IsEasterEgg;
        }

        public bool IsDocumentLoading()
        {
            return FrameProxy != null && FrameProxy.IsDocumentLoading();
        }

        #endregion

        #region documents and views

        public HwpAppDocProxy GetActiveDocument()
        {
            if (LayoutManager == null)
            {
                return null;
            }
            return LayoutManager.ActiveAppDocProxy;
        }

        public IntPtr GetWindowHandle()
        {
            if (frameWindow == null)
            {
                return IntPtr.Zero;
            }
            return frameWindow.GetWindowHandle(true);
        }

        /// <summary>
        /// The layout makes the view active, which also tells the native frame.
        /// </summary>
        public void SetActiveView(IHwpAppView view)
        {
            if (view == null || LayoutManager == null)
            {
                return;
            }
            LayoutManager.ActiveView = view;
        }

        public virtual void SetFocusMainView()
        {
            IHwpAppView view = ActiveView;
            if (view != null)
            {
                view.FocusViewHost();
            }
        }

        /// <summary>
        /// isStoring true keeps the view's state in the native frame, false puts it back; a master
        /// page view is saved across the clearing of its document this way.
        /// </summary>
        public void SerializeViewState(IHwpAppView view, bool isStoring)
        {
            FrameProxy.SerializeViewState(view.GetNative(), isStoring);
        }

        /// <summary>
        /// Looks through the documents of every frame. With activate, the frame and the tab that
        /// hold the path are brought to the front.
        /// </summary>
        protected bool CheckAlreadyOpen(string path, bool activate)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }

            HwpFrameManager frameManager = HwpFrameManager.Instance;
            for (int i = 0; i < frameManager.Count; i++)
            {
                HwpFrame frame = frameManager.GetAt(i);
                if (frame.DocManager == null)
                {
                    continue;
                }

                for (int n = 0; n < frame.DocManager.Count; n++)
                {
                    if (string.Compare(frame.DocManager.GetAt(n).GetPathName(), path, StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        continue;
                    }

                    if (activate)
                    {
                        frameManager.Current = frame;
                        HwpDocumentTab tab = (frame.LayoutManager != null) ? frame.LayoutManager.DocTab : null;
                        if (tab != null)
                        {
                            for (int t = 0; t < tab.TabCount; t++)
                            {
                                if (string.Compare(tab.GetTabPathName(t), path, StringComparison.OrdinalIgnoreCase) == 0)
                                {
                                    frame.LayoutManager.SelectedIndex = t;
                                    break;
                                }
                            }
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens a file in this frame. A document already open anywhere is brought to the front
        /// instead. An untouched empty document is reused; otherwise a new tab is made, and it is
        /// closed again when the open fails.
        /// </summary>
        public bool OpenDocument(string path, uint openMode, uint openFlags = 0)
        {
            if (string.IsNullOrEmpty(path) || LayoutManager == null)
            {
                return false;
            }

            if (CheckAlreadyOpen(path, true))
            {
                return true;
            }

            HwpAppDocProxy doc = GetActiveDocument();
            bool isNewTab = false;
            if (doc == null || doc.GetPathName().Length != 0 || doc.IsModified() != 0 || !doc.IsEmpty())
            {
                HwpDocumentTab tab = LayoutManager.DocTab;
                // CreateTabItem refuses past the document limit and records the error itself.
                if (tab == null || !tab.CreateTabItem())
                {
                    return false;
                }
                tab.InitViewHost();
                doc = GetActiveDocument();
                isNewTab = true;
            }

            if (!doc.OpenDocument(path, openMode, openFlags))
            {
                if (isNewTab)
                {
                    LayoutManager.CloseActiveTab(true, false, false, null);
                }
                return false;
            }

            Update(Updater.UpdateFlag.All);
            return true;
        }

        /// <summary>
        /// Asks for a file with the open dialog, openAttr being the dialog's attribute, and opens
        /// it in the engine's current open mode.
        /// </summary>
        public bool OpenDocument(uint openAttr)
        {
            HncParameterSet set = null;
            string filename = string.Empty;
            if (!OpenPopupDialog(ref set, ref filename, ref openAttr))
            {
                return false;
            }

            return OpenInViewMode(filename, openAttr);
        }

        /// <summary>
        /// Opens the path in the open mode the engine currently reports.
        /// </summary>
        private bool OpenInViewMode(string path, uint openFlags)
        {
            uint openMode = 0;
            HwpEngineSiteCli.GetInstance().GetProperty(PropViewMode, ref openMode);
            return OpenDocument(path, openMode, openFlags);
        }

        /// <summary>
        /// Opens the file the set names. Its attribute item is handed on as the open flags.
        /// </summary>
        public bool OpenExecute(ref HncParameterSet set)
        {
            if (set == null || !set.ItemExist((uint)HwpDef.HwpPromptFileParsing.FilePath))
            {
                return false;
            }

            string path = set.GetString((int)HwpDef.HwpPromptFileParsing.FilePath);
            uint openFlags = 0;
            if (set.ItemExist((uint)HwpDef.HwpPromptFileParsing.Attr))
            {
                openFlags = (uint)set.GetUInt((int)HwpDef.HwpPromptFileParsing.Attr);
            }

            return OpenInViewMode(path, openFlags);
        }

        /// <summary>
        /// The set's attribute item becomes the dialog attribute; the chosen file and the
        /// attribute are written back into the set.
        /// </summary>
        public bool OpenPopupDialog(ref HncParameterSet set)
        {
            string filename = string.Empty;
            uint openAttr = 0;
            if (set != null && set.ItemExist((uint)HwpDef.HwpPromptFileParsing.Attr))
            {
                openAttr = (uint)set.GetUInt((int)HwpDef.HwpPromptFileParsing.Attr);
            }

            if (!OpenPopupDialog(ref set, ref filename, ref openAttr))
            {
                return false;
            }

            if (set != null)
            {
                set.SetString((int)HwpDef.HwpPromptFileParsing.FilePath, filename);
                set.SetUInt((int)HwpDef.HwpPromptFileParsing.Attr, 9, (int)openAttr);
            }
            return true;
        }

        /// <summary>
        /// The standard open dialog. The folder and filter left at the end are where the next open
        /// dialog starts, whether or not a file was chosen.
        /// </summary>
        public virtual bool OpenPopupDialog(ref HncParameterSet set, ref string filename, ref uint openAttr)
        {
            HwpFileOpenDialog fileDlg = new HwpFileOpenDialog(openAttr);
            bool isSelected = fileDlg.ShowDialog(GetWindowHandle());
            if (isSelected)
            {
                filename = fileDlg.GetPathName();
            }

            HwpFileOpenDialog.openDlgRecentFolder = fileDlg.GetLastFolder();
            HwpFileOpenDialog.openDlgFilterIndex = fileDlg.GetFilterIndex();
            fileDlg.Dispose();

            return isSelected;
        }

        /// <summary>
        /// After the start-up actions of the editor frame the document gets the focus.
        /// </summary>
        public virtual bool PopupInitialDialog()
        {
            SetFocusMainView();
            return true;
        }

        /// <summary>
        /// Follows the close-document command: the last document of one of several frames closes
        /// the frame, otherwise only the active tab closes.
        /// </summary>
        public bool CloseDocument()
        {
            if (LayoutManager == null)
            {
                return false;
            }

            if (HwpFrameManager.Instance.Count > 1 && LayoutManager.DocCount <= 1)
            {
                return CloseFrame(0);
            }
            return LayoutManager.CloseActiveTab(true, true, false, null);
        }

        /// <summary>
        /// saveMode comes from the save-all question when the application exits: 0 asks for each
        /// modified document, 1 saves them all without asking, 2 closes them without saving.
        /// False when the close was refused.
        /// </summary>
        public bool CloseFrame(uint saveMode)
        {
            if (FrameClosed)
            {
                return true;
            }

            switch (saveMode)
            {
                case 1:
                    SaveOption = HwpDef.FrameSaveOption.FrameSaveOption_SaveAllInCurrent;
                    break;
                case 2:
                    SaveOption = HwpDef.FrameSaveOption.FrameSaveOption_NoPromptQuery_SaveAll;
                    break;
                default:
                    SaveOption = HwpDef.FrameSaveOption.FrameSaveOption_None;
                    break;
            }

            // OnClosing runs inside Close and may cancel it; FrameClosed tells which happened.
            frameWindow.Close();
            return FrameClosed;
        }

        public abstract void LoadAutoSaveFiles();

        /// <summary>
        /// The blank document shown first in the new-document list; null when there is none.
        /// </summary>
        public string GetBatangFile()
        {
            if (FrameProxy == null)
            {
                return null;
            }
            return FrameProxy.GetBatangFile();
        }

        public abstract void DeleteTempFile();
        public abstract string GetCompOrgTitle();
        public abstract string GetCompSrcFileName();
        public abstract string GetCompTgtFileName();
        public abstract void SetDiffTempFilePath(string path);
        public abstract HwpAppDocProxy GetDiffFrameAppDoc();
        public abstract HwpFrameProxy OnDiffDocs(string srcpath, string targetpath, bool splitview, bool diffDoc);

        #endregion

        #region save

        public abstract bool SaveExecute(ref HncParameterSet set);
        public abstract bool SaveAsExecute(ref HncParameterSet set);
        public abstract bool SaveAsDocument(uint saveattr = 0, string savePath = null, string saveFormat = null);
        public abstract bool SaveActiveDocument(string path = null, string format = null);
        public abstract bool DoSaveFileDlg(ref string path, ref string format, ref uint attr, string DefaultFileName = null);

        #endregion

        #region actions

        /// <summary>
        /// Runs an engine action on the active document. The action manager answers -1 for a
        /// failure; any other answer counts as done.
        /// </summary>
        public bool DoAction(int actionId)
        {
            if (FrameProxy == null)
            {
                return false;
            }
            return HwpActionManager.GetInstance().DoAction(actionId) != -1;
        }

        /// <summary>
        /// Executes the action with the caller's set, which may be null. The set stays the
        /// caller's to dispose.
        /// </summary>
        public bool ExecuteSetAction(int actionId, HncParameterSet set)
        {
            HncAction action = HwpActionManager.GetInstance().CreateAction(actionId);
            if (action == null)
            {
                return false;
            }

            bool result = action.Execute(set);
            action.Dispose();

            return result;
        }

        public abstract bool DoPreviewAction(int actionId);

        public bool DoVerbOleClient(int verbIndex)
        {
            return FrameProxy.DoVerbOleClient(verbIndex);
        }

        public void PrintDocFromShell(string printerName, bool isDefaultSetting)
        {
            FrameProxy.PrintDocFromShell(printerName, isDefaultSetting);
        }

        /// <summary>
        /// titleFormat and pageFormat are the footer codes ("^t" the title, "^P-^q" page and page
        /// count).
        /// </summary>
        public void PrintDocFromShellFootNote(string printerName, string titleFormat, string pageFormat, string footNote, bool isDefaultSetting)
        {
            FrameProxy.PrintDocFromShellFootNote(printerName, titleFormat, pageFormat, footNote, isDefaultSetting);
        }

        public void PrintPdfExFromShell(string outputPath)
        {
            FrameProxy.PrintPdfExFromShell(outputPath);
        }

        #endregion

        #region modes

        public abstract bool StartServiceFrameMode();
        public abstract void RestoreNormalFrameMode();
        public abstract void OnEndPreviewFrameMode();
        public abstract void OnStartPreviewFrameMode(HncParameterSet set, bool isMailMerge, HwpDocProxy docProxy);
        public abstract bool StartPreviewFrameMode(HncParameterSet set, bool isMailMerge, HwpDocProxy docProxy);

        /// <summary>
        /// The native frame puts its document view back after the service page.
        /// </summary>
        protected void OnServiceFrameModeClosed()
        {
            FrameProxy.OnServiceFrameModeClosed();
        }

        #endregion

        #region update

        public abstract void Update(int updateFlags, FrameWindow.UpdatePriority updatePriority = FrameWindow.UpdatePriority.Immediate);
        public abstract void UpdateStatusbar(int updateFlags);

        public void UpdateCaption(int updateFlags)
        {
            if (captionManager != null)
            {
                captionManager.Update(updateFlags);
            }
        }

        protected void UpdateAppLayout(int updateFlags)
        {
            if (LayoutManager != null)
            {
                LayoutManager.Update(updateFlags);
            }
        }

        public void OnIdle()
        {
            if (FrameClosed || LayoutManager == null)
            {
                return;
            }
            LayoutManager.OnIdle();
        }

        #endregion

        #region workspace and tool box

        public abstract bool SelectToolBoxTab(int index);
        public abstract IntPtr HitTestWorkspace(POINT point);
        public abstract void ShowWorkSpace(int aid, bool show);
        public abstract bool OnIsShowWorkspaceItem(int aid);
        public abstract bool OnIsShowLauncher();

        #endregion

        #region owner draw

        public abstract HwpUIHelper GetUIHelper();
        public abstract IntPtr GetOwnerDrawItem(int ctrlId, int groupIndex, int itemIndex, int imageWidth, int imageHeight, int hash);
        public abstract bool IsResetOwnerDraw(int ctrlId, int groupIndex, int itemIndex, int imageWidth, int imageHeight, int hash);
        public abstract string GetOwnerDrawItemCaption(int ctrlId, int groupIndex, int itemIndex);
        public abstract IntPtr GetOwnerDrawItem(string eqScript, int imageWidth, int imageHeight);
        public abstract IntPtr GetFilePreviewImage(string filepath, int width, int height, ref int imageWidth, ref int imageHeight);

        /// <summary>
        /// Whether the theme colour scheme differs from the given one, so a palette needs
        /// rebuilding.
        /// </summary>
        public bool IsChangedColorScheme(HncParameterSet colorScheme)
        {
            return FrameProxy.IsChangedColorScheme(colorScheme);
        }

        #endregion
    }
}
