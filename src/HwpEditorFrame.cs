/*
 * Runs the editor's main document window. It switches between normal, preview, service, diff and
 * doc-tree modes, drives the save, save-as and block-save flows, and keeps menu tabs, workspaces
 * and status-bar items matched to the active document. LayoutManager resolves to docDiff in diff
 * and doc-tree modes and to docTab otherwise, and most document work is forwarded to FrameProxy
 * and the engine singleton. Update merges the queued FrameUpdateFlags and runs the compat,
 * status-bar, layout, menu-tab, caption, workspace, theme, updater and script steps in that order.
 * Mode switches store what they hide in fields so that the restore paths can put it back.
 */
using Hnc.Office.Controls;
using Hnc.Office.Util;
using Hwp.Dlg;
using Hwp.Updater;
using HwpAppModule;
using HwpEngineWrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.IO;
using Hnc.Util;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Manager;
using TouchKeyboard;
using System.Diagnostics;
using static HncBaseModule.ExplorerStyleFileDlg;
using System.Text;
using HncOfficeModule;
using Hnc.Foundation.Interface;
using Action = System.Action;
using System.Windows.Threading;
using AttrType = Hnc.Controls.AttrType;


namespace Hwp
{
    /// <summary>
    /// Sealed frame for editing windows. Disposal, closing, mode changes and every save entry point
    /// overridden here route through FrameProxy and the layout manager that FrameMode selects.
    /// </summary>
    public sealed class HwpEditorFrame : HwpFrame
    {
        #region fields

        /// <summary>
        /// These flags are passed to Update after each service, preview or restore mode change.
        /// Inside Update they are combined with any pending FrameUpdateFlags. The value is used
        /// exactly as given.
        /// </summary>
        private const int ModeChangeUpdateFlags = 102;

        /// <summary>
        /// Layout manager for diff and doc-tree frames. CreateDocumentSpace creates it only in
        /// those two modes, so it stays null in other frames. While FrameMode is diff or doc-tree,
        /// LayoutManager returns this instead of docTab.
        /// </summary>
        private HwpDocumentDiff docDiff;
        /// <summary>
        /// The first StartPreviewFrameMode creates this preview view at the window view's size, and
        /// later previews reuse it through Init. Dispose releases it, and SetFocusMainView skips it
        /// while it is still null.
        /// </summary>
        private HwpAppPreviewView previewView;
        /// <summary>
        /// Comparison helper built in the constructor with this frame as its owner. The diff-mode
        /// start, temp-file setup and cleanup, and the title and file-name queries all forward to
        /// it.
        /// </summary>
        private HwpCompManager compManager;
        /// <summary>
        /// Copy of the launcher's visibility, written by OnLauncherVisibilityChanged and returned
        /// unchanged by OnIsShowLauncher.
        /// </summary>
        private bool isVisibleLauncher;
        /// <summary>
        /// Cookie from AdviseWithHWND in OnLoaded. It stays zero when no input pane was available,
        /// and OnClosed unadvises only when it is non-zero.
        /// </summary>
        private int dwTouchKeyboardCookie;
        /// <summary>
        /// Input pane handler passed to AdviseWithHWND. The field keeps the same instance for as
        /// long as the registration identified by the cookie lasts.
        /// </summary>
        private FrameworkInputPaneHandler handler;
        /// <summary>
        /// Automation site created by CreateFrameAutomationSite. RegisterPluginModule returns early
        /// while it is null, and its IsExecutedModifyMethod flag can force plugin registration to
        /// run again.
        /// </summary>
        private FrameAutomationSite frameAutomationSite;
        /// <summary>
        /// Status-bar visibility that ChangeMode records before entering preview or service mode.
        /// OnRestoreNormalFrameMode passes it back to ShowStatusBar.
        /// </summary>
        private bool oldStatusVisible;
        /// <summary>
        /// Set at the end of the first Dispose call so that later calls return at once.
        /// </summary>
        private bool disposed;
        private TouchKeyboardManager touchKeyboardManager;
        /// <summary>
        /// Set after the first successful plugin registration, so RegisterPluginModule skips later
        /// calls unless the automation site reports a modify method.
        /// </summary>
        private bool hasRegisteredPlugin;
        /// <summary>
        /// Modeless dialogs that StartServiceFrameMode collapses. RestoreNormalFrameMode walks the
        /// same list to show them again when service mode ends.
        /// </summary>
        private List<Dialog> modelessList;
        /// <summary>
        /// Visible-tab bit mask from the previous UpdateMenuTabs run. An equal mask lets the next
        /// run return early. A Preview bit that is set here but missing from the new mask triggers
        /// restoring the tab selection saved in OldSelectedMenuTabId and OldLastMenuTabId.
        /// </summary>
        private int prevVisibleMenuTabIds;

        /// <summary>
        /// Workspace items cached by FindAllWorkspaces. A null field means the item has not been
        /// found yet, and InitAllWorkspaces nulls most of them so the next lookup queries the
        /// workspace manager again.
        /// </summary>
        private WorkspaceItem wsDic;
        private WorkspaceItem wsClipboard;
        private WorkspaceItem wsDistance;
        private WorkspaceItem wsAction;
        private WorkspaceItem wsAttr;
        private WorkspaceItem wsBookmark;
        private WorkspaceItem wsMasterPage;
        private WorkspaceItem wsOutline;
        private WorkspaceItem wsScript;
        private WorkspaceItem wsObjectProperty;
        private WorkspaceItem wsStyle;
        private WorkspaceItem wsTranslate;
        private WorkspaceItem wsXml;
        private WorkspaceItem wsXmlScheme;
        private WorkspaceItem wsOfficeTalk;
        private WorkspaceItem wsCommunicator;
        private WorkspaceItem wsNavigation;
        /// <summary>
        /// Visibility of the distance workspace saved when a master page becomes active. It is
        /// written back when the master page is left, so a user's earlier show or hide choice
        /// survives the master-page edit.
        /// </summary>
        private AttrType.Visibility prevStatusDistance;
        /// <summary>
        /// True while UpdateWorkspaces has saved and closed the open workspaces for preview,
        /// doc-tree or diff mode. This makes the save-and-close happen once on entry and the reopen
        /// happen once on exit.
        /// </summary>
        private bool wasPreviewMode;
        /// <summary>
        /// True while the active view is on a master page. It lets UpdateWorkspaces hide the
        /// distance workspace once on entry and restore it once on exit.
        /// </summary>
        private bool wasMasterPageMode;

        /// <summary>
        /// Status-bar views cached by UpdateStatusbar. Each is looked up by id only while it is
        /// null, and InitStatusbar clears them all when a ClearDocTab update arrives.
        /// </summary>
        private View statusbarPageInfo;
        private View statusbarColumnNo;
        private View statusbarSeparator1;
        private View statusbarLineInfo;
        private View statusbarCharUnit;
        private View statusbarSeparator2;
        private View statusbarCharacterInfo;
        private View statusbarSeparator3;
        private View statusbarControlInfo;
        private View statusbarSeparator4;
        private View statusbarViewType;
        private View statusbarSeparator5;
        private View statusbarOver;
        private View statusbarSeparator6;
        private View statusbarTrackChange;
        private View statusbarSeparator7;
        private View statusbarTypingSpeed;
        private View statusbarSeparator12;
        private View statusbarMacroPause;
        private View statusbarMacroStop;
        private View statusbarSeparator8;
        private View statusbarCapslock;
        private View statusbarLayout;
        private View statusbarFitWidth;
        private View statusbarFitPage;
        private View statusbarSeparator10;
        private View statusbarZoomDec;
        private View statusbarSlider;
        private View statusbarZoomInc;
        private View statusbarZoomDlg;
        private View statusbarAddOnCount;

        /// <summary>
        /// Menu tab selection that UpdateMenuTabs saves when preview or service mode leaves a
        /// single tab. It is reapplied once the Preview tab bit disappears from the visible mask.
        /// </summary>
        private string OldSelectedMenuTabId { get; set; }
        private string OldLastMenuTabId { get; set; }

        /// <summary>
        /// Order in which visible tabs are appended to showingMenuIds. SelectToolBoxTab indexes
        /// that list by position, so reordering this array changes which tab an index selects. It
        /// also fixes the order in which mode tabs are tried during selection.
        /// </summary>
        private Hwp.Dlg.HwpDef.MenuTabID[] menuTabIds = new Hwp.Dlg.HwpDef.MenuTabID[]
        {
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_File,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Edit,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_View,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Insert,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Format,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Page,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Security,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Review,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Tool,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_References,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Preview,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_MasterPage,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Xml,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_FileDiff,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_VerDiff,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Comment,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_HeaderFooter,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Note,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Service,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_FormObj,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Memo,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_TextArt,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_TableLayout,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_TableDesign,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Picture,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_ChartFormat,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_ChartDesign,
            Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Shape
        };

        /// <summary>
        /// Maps the window's LastMenuTabId strings back to MenuTabID flags. UpdateMenuTabs uses it
        /// to check whether the last selected tab is still visible and is a contextual tab; an id
        /// missing from the map is treated as not selectable.
        /// </summary>
        private Dictionary<string, Hwp.Dlg.HwpDef.MenuTabID> menuIdMap = new Dictionary<string, Hwp.Dlg.HwpDef.MenuTabID>()
        {
            { "IDC_File", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_File },
            { "IDC_Edit", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Edit },
            { "IDC_View", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_View },
            { "IDC_Insert", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Insert },
            { "IDC_Format", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Format },
            { "IDC_Page", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Page },
            { "IDC_Security", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Security },
            { "IDC_Review", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Review },
            { "IDC_Tool", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Tool },
            { "IDC_References", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_References },
            { "IDC_Preview", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Preview },
            { "IDC_MasterPage", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_MasterPage },
            { "IDC_Xml", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Xml },
            { "IDC_FileDiff", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_FileDiff },
            { "IDC_VerDiff", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_VerDiff },
            { "IDC_Comment", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Comment },
            { "IDC_HeaderFooter", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_HeaderFooter },
            { "IDC_Note", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Note },
            { "IDC_Service", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Service },
            { "IDC_FormObj", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_FormObj },
            { "IDC_Memo", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Memo },
            { "IDC_TextArt", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_TextArt },
            { "IDC_TableLayout", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_TableLayout },
            { "IDC_TableDesign", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_TableDesign },
            { "IDC_Picture", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Picture },
            { "IDC_ChartFormat", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_ChartFormat },
            { "IDC_ChartDesign", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_ChartDesign },
            { "IDC_Shape", Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Shape }
        };

        /// <summary>
        /// Tab ids shown by the last UpdateMenuTabs run, in menuTabIds order, possibly followed by
        /// Shape. The list is cleared and rebuilt on every run that gets past the early return.
        /// </summary>
        private List<string> showingMenuIds = new List<string>();
        /// <summary>
        /// Tool-area state from before service or preview mode. It starts as true, so a restore
        /// without an earlier mode start never toggles the tool area.
        /// </summary>
        private bool wasToolAreaExpanded = true;

        #endregion

        #region constructors

        /// <summary>
        /// Creates the comparison helper and the typing-speed manager. FrameUpdateFlags starts at
        /// zero so the first Update sees only the flags passed to it.
        /// </summary>
        public HwpEditorFrame()
        {
            compManager = new HwpCompManager(this);
            TypingSpeedManager = new HwpTypingSpeedManager();
            FrameUpdateFlags = 0;

        }

        #endregion

        #region public properties

        /// <summary>
        /// Flags queued for the next Update. Update ORs them into that call's flags and then resets
        /// this to zero, so each queued flag is applied by exactly one Update pass.
        /// </summary>
        public int FrameUpdateFlags { get; set; }

        /// <summary>
        /// Picks docDiff in diff and doc-tree modes and docTab otherwise. In those two modes the
        /// result is null until CreateDocumentSpace has run, and Update returns early in that case.
        /// </summary>
        public override IHwpFrameLayoutManager LayoutManager
        {
            get
            {
                if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Diff || FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_DocTree)
                {
                    return docDiff;
                }
                return docTab;
            }
        }

        public HwpFrameAutumationSiteProxy FrameAutomationSiteProxy { get; set; }
        public override HwpTypingSpeedManager TypingSpeedManager { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Releases the automation site, diff layout, comparison helper, preview view and
        /// typing-speed manager, nulling each one. It then lets the base dispose and removes the
        /// frame from the frame manager. The disposed flag is set even when disposing is false, so
        /// a later call does nothing.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                if (frameAutomationSite != null)
                {
                    frameAutomationSite.Dispose();
                    frameAutomationSite = null;
                }

                if (docDiff != null)
                {
                    docDiff.Dispose();
                    docDiff = null;
                }

                if (compManager != null)
                {
                    compManager.Dispose();
                    compManager = null;
                }

                if (previewView != null)
                {
                    previewView.Dispose();
                    previewView = null;
                }

                if (TypingSpeedManager != null)
                {
                    TypingSpeedManager.Dispose();
                    TypingSpeedManager = null;
                }
                // Base disposal runs after the owned helpers are released and before the frame is
                // removed from the manager's list.
                base.Dispose(disposing);

                HwpFrameManager.Instance.RemoveFrame(this);
            }

            disposed = true;
        }

        /// <summary>
        /// Doc-tree and diff frames have no document tab area: the getter reports false there and
        /// the setter ignores the value. In other modes both accessors go straight to EnableTabArea
        /// on the active layout manager's tab control.
        /// </summary>
        public override bool IsDocTabArea
        {
            get
            {
                if (FrameMode != HwpDef.FrameModeFlag.FrameModeFlag_DocTree && FrameMode != HwpDef.FrameModeFlag.FrameModeFlag_Diff)
                {
                    return LayoutManager.DocTab.EnableTabArea;
                }

                return false;
            }

            set
            {
                if (FrameMode != HwpDef.FrameModeFlag.FrameModeFlag_DocTree && FrameMode != HwpDef.FrameModeFlag.FrameModeFlag_Diff)
                {
                    LayoutManager.DocTab.EnableTabArea = value;
                }
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Window Loaded Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnLoaded(object sender, System.EventArgs e)
        {
            base.OnLoaded(sender, e);
            // Plugins are registered once the window has loaded. RegisterPluginModule returns
            // without doing anything if the window, the proxy or the automation site does not
            // exist yet.
            RegisterPluginModule();

            // For this PrivateLabel option value, the font list manager is told to use its
            // top-fonts list. Nothing changes when the control engine is not an
            // OfficeControlEngine or it has no font list manager.
            if (((Hnc.Controls.Framework)HwpApp.Framework).GetOption("PrivateLabel") == 12)
            {
                OfficeControlEngine oce = HwpApp.ControlEngine as OfficeControlEngine;
                if (oce != null && oce.FontListInfoManager != null)
                {
                    oce.FontListInfoManager.IsUsedTopFonts = true;
                }                
            }

            // TouchKeyboard
            touchKeyboardManager = TouchKeyboardManager.GetInstance();
            // The frame advises the input pane only when the touch keyboard manager exposes one.
            // Otherwise dwTouchKeyboardCookie stays zero and OnClosed skips Unadvise.
            if(touchKeyboardManager.FrameworkInputPane != null)
            {
                handler = new FrameworkInputPaneHandler();
                ((IFrameworkInputPane)touchKeyboardManager.FrameworkInputPane).AdviseWithHWND(GetWindowHandle(), handler, out dwTouchKeyboardCookie);
            }
        }

        /// <summary>
        /// Window Closing Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(sender, e);

            // Closing a frame that is in preview or service mode only returns it to normal mode
            // and cancels the window close. The user therefore leaves the mode instead of losing
            // the frame, and the rest of the close logic is skipped.
            if (IsPreviewFrameMode() || IsServiceFrameMode())
            {
                RestoreNormalFrameMode();
                e.Cancel = true;
                return;
            }

            // While a print job is running the close is refused, and no state is saved and no tab
            // is closed.
            if (HwpNativeUtilFuncCaller.IsPrinting() == true)
            {
                e.Cancel = true;
                return;
            }

            // State is saved before any tab is closed, so SaveState still reads the frame's
            // current view flags.
            SaveState();

            int nVType = 0;
            // Engine property 15 is read into nVType. A value of 1 enables the modified check and
            // the closing warning below. A value of 0 is passed as true to CloseActiveTab when the
            // last empty document is closed.
            HwpEngineSiteCli.GetInstance().GetProperty(15, ref nVType);

            bool isModified = false;
            if (nVType == 1)
            {
                // The check applies only when this is the last frame. More than one open document
                // counts as modified, and otherwise any document whose IsModified returns 1 does.
                // Example: a single frame with two empty tabs gives isModified true without
                // reading any flag.
                if (HwpFrameManager.Instance.Count == 1)
                {
                    HwpEditorFrame hwpFrame = HwpFrameManager.Instance.Current as HwpEditorFrame;
                    int count = hwpFrame.DocManager.Count;
                    if (count > 1)
                        isModified = true;
                    for (int i = 0; i < count; ++i)
                    {
                        if (hwpFrame.DocManager.GetAt(i).IsModified() == 1)
                        {
                            isModified = true;
                            break;
                        }
                    }
                }
            }

            // SaveOption selects how the tabs are closed. None and SaveAllInCurrent close one tab
            // at a time, NoPromptQuery_SaveAll discards changes, and Cancel only cancels the
            // window close.
            switch (SaveOption)
            {
                case HwpDef.FrameSaveOption.FrameSaveOption_None:
                case HwpDef.FrameSaveOption.FrameSaveOption_SaveAllInCurrent:
                    // Closes active tabs until none remain or one close fails, which cancels the
                    // window close. A final single empty document is closed with its own arguments
                    // and ends the loop. isEmptyDoc is true only for FrameSaveOption_None.
                    while (LayoutManager.DocCount > 0)
                    {
                        bool isEmptyDoc = (SaveOption == HwpDef.FrameSaveOption.FrameSaveOption_None) ? true : false;

                        if ((LayoutManager.DocCount <= 1) && LayoutManager.ActiveAppDocProxy.IsDocumentEmpty())
                        {
                            if (!LayoutManager.CloseActiveTab(true, isEmptyDoc, nVType == 0, null))
                            {
                                e.Cancel = true;
                            }
                            break;
                        }
                        else
                        {
                            if (!LayoutManager.CloseActiveTab(false, isEmptyDoc, false, null))
                            {
                                e.Cancel = true;
                                break;
                            }

                        }
                    }

                    // SaveAllInCurrent applies to one close only and is reset to None afterwards,
                    // even when a tab close was cancelled.
                    if (SaveOption == HwpDef.FrameSaveOption.FrameSaveOption_SaveAllInCurrent)
                        SaveOption = HwpDef.FrameSaveOption.FrameSaveOption_None;

                    break;
                case HwpDef.FrameSaveOption.FrameSaveOption_NoPromptQuery_SaveAll:

                    {
                        // Each tab's modified flag is cleared before it closes, so no save prompt
                        // appears. isBreak is set once a single document is left, so that document
                        // is the last one closed. A failed close cancels the window close and
                        // stops the loop.
                        bool isBreak = false;
                        while (isBreak == false)
                        {
                            if (LayoutManager.DocCount == 1)
                            {
                                isBreak = true;
                            }

                            LayoutManager.ActiveAppDocProxy.SetModifiedFlag(false);

                            if (!LayoutManager.CloseActiveTab(false, false, false, null))
                            {
                                e.Cancel = true;
                                break;
                            }

                        }
                    }
                    break;
                case HwpDef.FrameSaveOption.FrameSaveOption_Cancel:

                    e.Cancel = true;

                    break;
            }

            // bEmptyAllDoc is true only for the last frame holding one unmodified, empty document.
            // It selects the warning path below and decides whether the application starts
            // closing.
            bool bEmptyAllDoc = false;
            if (HwpFrameManager.Instance.Count == 1 && LayoutManager.DocCount == 1 &&
                GetActiveDocument().IsModified() == 0 && GetActiveDocument().IsEmpty())
                bEmptyAllDoc = true;

            //닫기 경고창
            if (nVType == 1 && !e.Cancel)
            {
                if (bEmptyAllDoc) //Tab에 아무런 변경이 없다면.
                {
                    // When the earlier count found modified documents and the application itself
                    // is not closing, the close is cancelled silently. Otherwise a yes/no warning
                    // asks the user to confirm closing the last window, and any answer other than
                    // yes cancels the close.
                    if (isModified && HwpApp.AppClose == false)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (HwpApp.AppClose == false)
                    {
                        // Win32 MB_YESNO style and IDYES result values, local to this warning
                        // call.
                        const int MB_YESNO_WARNING = 4;
                        const int IDYES = 6;
                        string wmessage = HwpApp.StringManager.GetFormatString("IDS_CLOSE_LASTONE");
                        var result = ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(wmessage.ToString(), "",
                                                MB_YESNO_WARNING, GetWindowHandle());
                        if (result != IDYES)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }

            // Only an uncancelled close of a last frame with nothing in it tells the application
            // to begin closing.
            if (!e.Cancel)
            {
                if (bEmptyAllDoc)
                    HwpApp.Instance.HwpAppBeginClosing();
            }
        }

        protected override void OnClosed(object sender, System.EventArgs e)
        {
            // Unadvise uses the cookie saved in OnLoaded. A zero cookie means no registration was
            // made, and the input-pane check avoids a null cast.
            if (dwTouchKeyboardCookie != 0 && touchKeyboardManager.FrameworkInputPane != null)
            {
                ((IFrameworkInputPane)touchKeyboardManager.FrameworkInputPane).Unadvise(dwTouchKeyboardCookie);
            }

            // The average typing speed is copied into the manager before the base OnClosed runs,
            // while FrameProxy can still be queried.
            TypingSpeedManager.TodaySpeed = FrameProxy.GetUIHelper().GetAvgTypingSpeed();

            base.OnClosed(sender, e);

        }

        protected override void OnWndProc(object sender, WindowMessageEventArgs e)
        {
            base.OnWndProc(sender, e);

            // Custom context-menu message; the inline comment gives its WM_USER offset. Over the
            // status bar, it pops up the status-bar menu or the preview variant, depending on the
            // mode. The tooltip is hidden for every such message, whether or not a menu opened.
            const int MM_CONTEXTMENU = 123;
            if (e.Msg == MM_CONTEXTMENU)                  //	MM_CONTEXTMENU = WM_USER + 123
            {
                bool bOnStatus = FrameWindow.StatusBarPanel.GetNativeImpl().IsMouseOver;

                if (bOnStatus && !IsPreviewFrameMode())					// 비리뷰 상태?
                    ((Hnc.Controls.Framework)HwpApp.Framework).PopupMenu(((int)HwpDef.MnemonicId.MnemonicId_StatusBar));
                else if (bOnStatus && IsPreviewFrameMode())				// 찍기상태?
                    ((Hnc.Controls.Framework)HwpApp.Framework).PopupMenu(((int)HwpDef.MnemonicId.MnemonicId_StatusBarPreview));

                ((Hnc.Controls.Framework)HwpApp.Framework).HideToolTip();
            }

        }

        /// <summary>
        /// 탭닫기(x) 누를경우 : ActorManager 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMenuTabClosed(object sender, MenuTabClosingEventArgs e)
        {
            // Only the first closing tab id is checked. Preview maps to PreviewClose, Service to
            // ServiceClose, FileDiff, VerDiff and Xml to CloseDocument, and any other id to
            // MoveClose. The chosen name is then run through the ActorManager with no arguments.
            string eventString = "";
            if (e.ClosingMenuTabIds[0] == "IDC_Preview")
            {
                eventString = "PreviewClose";
            }
            else if (e.ClosingMenuTabIds[0] == "IDC_Service")
            {
                eventString = "ServiceClose";
            }
            else if (e.ClosingMenuTabIds[0] == "IDC_FileDiff" || e.ClosingMenuTabIds[0] == "IDC_VerDiff" || e.ClosingMenuTabIds[0] == "IDC_Xml")
            {
                eventString = "CloseDocument";
            }
            else
            {
                eventString = "MoveClose";
            }

            HwpApp.ControlEngine.ActorManager.Run(eventString, null);
        }

        public override void CreateFrameAutomationSite()
        {
            // The profiler markers time only the site's construction. The site is wrapped in a
            // proxy and handed to FrameProxy, and only then is its FrameWindow set.
            ProfileUtil.Begin("HwpFrame::Create - new Hnc.Office.Util.FrameAutomationSite");
            frameAutomationSite = new FrameAutomationSite();
            ProfileUtil.End("HwpFrame::Create - new Hnc.Office.Util.FrameAutomationSite");
            FrameAutomationSiteProxy = new HwpFrameAutumationSiteProxy((HncOfficeModule.IFrameAutomationSiteCli)frameAutomationSite);

            FrameProxy.SetFrameAutomationSiteProxy(FrameAutomationSiteProxy);
            frameAutomationSite.FrameWindow = frameWindow;
        }

        /// <summary>
		/// Create View
		/// </summary>
		/// <param name="isLoadBatang"></param>
        public override void CreateDocumentSpace(bool isLoadBatang)
        {
            // Diff and doc-tree frames get their own layout manager, which becomes the window
            // view, and they open maximized. LoadState returns at once for these modes, so saved
            // view flags are not applied to them. All other modes use the base document space.
            if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Diff || FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_DocTree)
            {
                docDiff = new HwpDocumentDiff(compManager);
                frameWindow.View = docDiff.GetNativeImpl();
                LoadState();
                FrameWindow.WindowState = System.Windows.WindowState.Maximized;
            }
            else
            {
                base.CreateDocumentSpace(isLoadBatang);
            }
        }

        public override void Create(HwpDef.FrameModeFlag mode, bool isShow = true, bool isLoadBatang = true, bool showLauncher = false)
		{
			// The base is called with showLauncher set to true, whatever the caller passed in.
			base.Create(mode, isShow, isLoadBatang, true);

			// The easter-egg frame hides the vertical ruler, the doc tab area and both scroll
			// bars. This is skipped when the engine reports the easter egg was already shown.
			if ( IsEasterEgg() && !HwpApp.Instance.FrameEngine.EasterEgg.IsAlreadyEasterEgg )
			{
				ShowRuler(HwpDef.Orientation.Orientation_Vertical, false);
				OnSetDocTabAres(false);

				HorizScrollBarVisibility = false;
				VertScrollBarVisibility  = false;
			}

            // The typing-speed toast is shown now only when the current frame has no launcher or
            // the launcher is hidden. Otherwise OnLauncherClosed shows it after the launcher
            // closes.
            if (HwpApp.FrameManager.CurrentFrame.Launcher == null || !HwpApp.FrameManager.CurrentFrame.Launcher.IsShow())
            {
                TypingSpeedManager.ShowToast();
            }

            (HwpApp.ControlEngine as OfficeControlEngine).HncSpaceConfigManager.OnChangedAutosaveConfigs();
		}
        /// <summary>
        /// Runs an immediate update with -1, which sets every flag bit, so everything is refreshed.
        /// It then returns focus to the main view and shows the typing-speed toast that Create held
        /// back.
        /// </summary>
        private void OnLauncherClosed(object sender, EventArgs e)
        {
            Update(-1, FrameWindow.UpdatePriority.Immediate);
            SetFocusMainView();
            TypingSpeedManager.ShowToast();
        }

        /// <summary>
        /// When the workspace manager finishes loading its children, only the workspace step is
        /// rerun, with the Workspaces flag.
        /// </summary>
        private void OnWorkspaceManagerLoadChildrenCompleted(object sender, EventArgs e)
        {
            UpdateWorkspaces(UpdateFlag.Workspaces);
        }

#region event handlers

        private void OnLauncherVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            isVisibleLauncher = (bool)e.NewValue;
        }

#endregion

#region plugin related methods

        /// <summary>
        /// Registration runs once per frame, and again only when the automation site reports that a
        /// modify method was executed. If this frame is not current, it is activated before the
        /// action and workspace plugin modules are registered. The frame that was current is
        /// activated again afterwards.
        /// </summary>
        public void RegisterPluginModule()
        {
            if (FrameWindow == null || FrameProxy == null || frameAutomationSite == null)
            {
                return;
            }
            if (hasRegisteredPlugin == true && frameAutomationSite.IsExecutedModifyMethod == false)
            {
                return;
            }
            
            HwpEditorFrame currentFrame = HwpFrameManager.Instance.Current as HwpEditorFrame;
            if (currentFrame != this)
            {
                this.FrameWindow.Activate();
            }

            FrameProxy.RegisterStartPluginActionModule();
            FrameProxy.RegisterStartPluginWorkspaceModule();

            currentFrame.FrameWindow.Activate();
            
            hasRegisteredPlugin = true;
        }

#endregion   

#region protected methods
        /// <summary>
        /// Launcher and workspace-manager handlers are attached only when those parts exist.
        /// UnregisterEvent removes each one under the same checks, and removing a fresh delegate
        /// works because delegates compare by target and method.
        /// </summary>
        protected override void RegisterEvent()
        {
            base.RegisterEvent();

            frameWindow.MenuTabClosed += OnMenuTabClosed;
            if (frameWindow.Launcher != null)
            {
                frameWindow.Launcher.Closed += new EventHandler(OnLauncherClosed);
            }
            if (frameWindow.WorkspaceManager != null)
            {
                frameWindow.WorkspaceManager.LoadChildrenCompleted += new EventHandler(OnWorkspaceManagerLoadChildrenCompleted);
            }

            frameWindow.LauncherVisibilityChanged += new DependencyPropertyChangedEventHandler(OnLauncherVisibilityChanged);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();

            frameWindow.MenuTabClosed -= OnMenuTabClosed;
            if (frameWindow.Launcher != null)
            {
                frameWindow.Launcher.Closed -= new EventHandler(OnLauncherClosed);
            }
            if (frameWindow.WorkspaceManager != null)
            {
                frameWindow.WorkspaceManager.LoadChildrenCompleted -= new EventHandler(OnWorkspaceManagerLoadChildrenCompleted);
            }

            frameWindow.LauncherVisibilityChanged -= new DependencyPropertyChangedEventHandler(OnLauncherVisibilityChanged);
        }

        /// <summary>
        /// 현재까지 State를 SetStartUpInfoXml->OfficeProjectConfig.xml에 저장한다. 
        /// 단, DocTree/Diff/Viewer 모드에서는 저장하지 않는다.
        /// </summary>
        public override void SaveState()
        {
            // Reads the frame manager's current frame, which may differ from this instance.
            // Doc-tree, diff and viewer frames save nothing, so their layouts never overwrite the
            // stored settings.
            HwpEditorFrame frame = HwpFrameManager.Instance.Current as HwpEditorFrame;
            if (frame.FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_DocTree ||
                frame.FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Diff ||
                frame.FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Viewer)
            {
                return;
            }
            Dictionary<string, bool> viewAttr = new Dictionary<string, bool>();

            //1. DocTab Area
            viewAttr.Add("DocTabViewType", frame.IsDocTabArea);

            //2. Status Bar
            bool val = (frame.StatusBarVisibility == AttrType.Visibility.Hide);
            // Any status-bar visibility other than Hide is stored as visible.
            val = !val;
            viewAttr.Add("VisibleStatusBar", val);

            //3. Scroll Bar
            bool vert = frame.VertScrollBarVisibility;
            bool horz = frame.HorizScrollBarVisibility;
            viewAttr.Add("VisibleVertScrollbar", vert);
            viewAttr.Add("VisibleHorzScrollbar", horz);

            //4. Ruler
            bool bRulerVert = frame.IsVisibleRuler(HwpDef.Orientation.Orientation_Vertical);
            bool bRulerHorz = frame.IsVisibleRuler(HwpDef.Orientation.Orientation_Horizontal);
            viewAttr.Add("VisibleVertRuler", bRulerVert);
            viewAttr.Add("VisibleHorzRuler", bRulerHorz);

            // The collected view flags go to the recent-files manager first, and then FrameProxy
            // saves its own state.
            HwpApp.RecentManager.SaveFrameViewInfo(viewAttr);

            FrameProxy.SaveState();
        }

        /// <summary>
        /// SetStartUpInfoXml->OfficeProjectConfig.xml에서 저장했던 State를 읽는다.
        /// Diff/DocTree 모드 에서는 로딩하지 않는다.
        /// </summary>
        public override void LoadState()
        {
            // Diff and doc-tree frames keep their own layout and skip loading. An empty dictionary
            // after loading means nothing was stored, and no setting is changed.
            if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Diff ||
                FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_DocTree)
            {
                return;
            }

            Dictionary<string, bool> attr = new Dictionary<string, bool>();
            HwpApp.RecentManager.LoadFrameViewInfo(attr);

            if (attr.Count == 0)
            {
                return;
            }

            // An OLE in-place server never shows the doc tab area, whatever value was saved.
            if (frameWindow.IsOleInPlaceServer == true)
            {
                IsDocTabArea = false;
            }
            else
            {
                if (attr.ContainsKey("DocTabViewType"))
                {
                    IsDocTabArea = attr["DocTabViewType"];
                }
            }

            // Each key is applied only when it is present, so settings missing from the stored set
            // keep their current values.
            if (attr.ContainsKey("VisibleStatusBar"))
            {
                StatusBarVisibility = (attr["VisibleStatusBar"] == true) ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (attr.ContainsKey("VisibleVertScrollbar"))
            {
                VertScrollBarVisibility = attr["VisibleVertScrollbar"];
            }
            if (attr.ContainsKey("VisibleHorzScrollbar"))
            {
                HorizScrollBarVisibility = attr["VisibleHorzScrollbar"];
            }
            if (attr.ContainsKey("VisibleVertRuler"))
            {
                ShowRuler(HwpDef.Orientation.Orientation_Vertical, attr["VisibleVertRuler"]);
            }
            if (attr.ContainsKey("VisibleHorzRuler"))
            {
                ShowRuler(HwpDef.Orientation.Orientation_Horizontal, attr["VisibleHorzRuler"]);
            }
        }

        protected override void OnDocumentClosing(Object sender, RoutedEventArgs e)
        {
            // In diff and doc-tree frames the active tab is closed and then the whole frame closes
            // with it. In other modes only the active tab is closed. CloseNotification runs in
            // both cases.
            if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Diff || FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_DocTree)
            {
                if (docDiff != null)
                {
                    docDiff.CloseActiveTab(true, true, true, null);
                    CloseFrame(0);
                }
            }
            else
            {
                if (docTab != null)
                {
                    docTab.CloseActiveTab(true, true, false, null);
                }
            }

            FrameWindow.CloseNotification();
        }

        #region service frame
        public override bool StartServiceFrameMode()
        {
            // Service mode needs a web view as the window view. Without one nothing changes and
            // false is returned.
            if (!(FrameWindow.View is Hnc.Foundation.Interface.IHncFrameWebView))
            {
                return false;
            }

            // Visible modeless dialogs are collapsed, and the list is kept so
            // RestoreNormalFrameMode can show the same dialogs again.
            modelessList = HwpApp.ControlEngine.DlgManager.GetShowModelessList();
            if (modelessList != null)
            {
                foreach (Dialog dialog in modelessList)
                {
                    dialog.Visibility = AttrType.Visibility.Collapse;
                }
            }
            
            if (FrameWindow.WorkspaceManager.IsOpenWorkspaceItem())
            {
                FrameWindow.WorkspaceManager.CloseAllWorkspaces();
            }

            // A collapsed tool area is expanded and its toolbox shown for service mode. The old
            // state is kept so the restore can collapse it again.
            wasToolAreaExpanded = FrameWindow.ToolAreaExpanded;
            if (!wasToolAreaExpanded)
            {
                FrameWindow.ToggleToolArea();
                FrameWindow.ShowToolBoxPanel(true);
            }

            // ChangeMode records the status-bar visibility before it is hidden on the next line,
            // so the restore gets the value from before service mode.
            ChangeMode(HwpDef.FrameModeFlag.FrameModeFlag_Service);
            FrameWindow.ShowStatusBar(false);

            // The refresh and layout pass run after FrameMode changes, so menu tabs and workspaces
            // are computed for the new mode.
            Update(ModeChangeUpdateFlags, FrameWindow.UpdatePriority.Immediate);
            FrameWindow.UpdateLayout();

            return true;
        }
        #endregion

        #region preview frame

        public override bool StartPreviewFrameMode(HncParameterSet set, bool isMailMerge, HwpDocProxy docProxy)
        {
            // The preview view is created once at the current view size and reused by every later
            // preview; creating it also initialises it, so Init runs only for a reused view.
            if (previewView == null)
            {
                previewView = new HwpAppPreviewView((int)frameWindow.View.ActualWidth, (int)frameWindow.View.ActualHeight, (HwpAppView)LayoutManager.ActiveView, set, isMailMerge, docProxy);
            }
            else
            {
                previewView.Init((HwpAppView)LayoutManager.ActiveView, set, isMailMerge, docProxy);
            }

            // StartPreview reports whether there are pages to preview. A false result leads, after
            // the mode switch below, to a warning and an immediate return to normal mode.
            bool setNavi = previewView.StartPreview();

            // A collapsed tool area is expanded for preview and remembered for the restore. Unlike
            // service mode, the toolbox panel is not shown here.
            wasToolAreaExpanded = FrameWindow.ToolAreaExpanded;
            if (!wasToolAreaExpanded)
            {
                FrameWindow.ToggleToolArea();
            }

            ChangeMode(HwpDef.FrameModeFlag.FrameModeFlag_Preview);
            // The preview status bar replaces the default one, and the preview view becomes the
            // window view. Focus is queued at Render priority so it runs after the view swap has
            // been processed.
            FrameWindow.StatusBarPanel.CurrentStatusBarId = "IDC_PreviewStatusBar";
            FrameWindow.View = previewView;
            FrameWindow.Dispatcher.BeginInvoke(new Action(() =>
            {
                previewView.FocusViewHost();
            }), DispatcherPriority.Render);

            Update(ModeChangeUpdateFlags, FrameWindow.UpdatePriority.Immediate);
            FrameWindow.UpdateLayout();

            if (!setNavi)
            {
                ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessageUsingKey("IDS_NO_PAGE_NUMBERS_TO_PRINT");
                RestoreNormalFrameMode();
            }

            // Returns true even when the preview was rolled back for having no pages to print.
            return true;
        }

        #endregion

        #region helper methods
        /// <summary>
        /// Hides the toolbar, the menu-bar search, fold and close buttons and the menu tabs, and
        /// disables their context menus. The status-bar visibility is recorded before FrameMode
        /// changes, and the status-bar panel then reloads for the new mode.
        /// </summary>
        private void ChangeMode(HwpDef.FrameModeFlag mode)
        {
            FrameWindow.ShowToolBar(false);
            FrameWindow.MenuBar.SearchVisibility = false;
            FrameWindow.MenuBar.FoldVisibility = false;
            FrameWindow.MenuBar.CloseDocVisibility = false;
            FrameWindow.ShowMenuTabs(false, false);

            HwpApp.ContextMenuManager.SetIsEnabled(HwpApp.ControlEngine.FrameSite.CurrentFrame.ToolBoxPanel, false);
            HwpApp.ContextMenuManager.SetIsEnabled(HwpApp.ControlEngine.FrameSite.CurrentFrame.MenuBar, false);

            // Recorded before the mode switch so OnRestoreNormalFrameMode can restore the user's
            // choice and not the mode's.
            oldStatusVisible = (FrameWindow.GetStatusBarVisibility() == AttrType.Visibility.Show);
            FrameMode = mode;
            FrameWindow.StatusBarPanel.LoadCurrent();
        }

        /// <summary>
        /// Reverses ChangeMode. The tool area is collapsed again if it was collapsed before, the
        /// menu-bar buttons return unless this is the easter egg, and the default status bar comes
        /// back with its earlier visibility. FrameMode becomes normal last, so IsServiceFrameMode
        /// still reports service mode when the close notification is sent.
        /// </summary>
        private void OnRestoreNormalFrameMode()
        {
            //미리보기/찍기 종료하면 원래 상태로 돌아가야 함.
            if (!wasToolAreaExpanded)
            {
                FrameWindow.ToggleToolArea();
            }

            FrameWindow.ShowToolBar(true);
            if ( !IsEasterEgg() )
            {
                FrameWindow.MenuBar.SearchVisibility = true;
                FrameWindow.MenuBar.FoldVisibility = true;
                FrameWindow.MenuBar.CloseDocVisibility = true;
            }
            FrameWindow.ShowMenuTabs(true, true);
            FrameWindow.ShowStatusBar(oldStatusVisible);
            FrameWindow.StatusBarPanel.CurrentStatusBarId = "IDC_DefaultStatusBar";

            HwpApp.ContextMenuManager.SetIsEnabled(FrameWindow.ToolBoxPanel, true);
            HwpApp.ContextMenuManager.SetIsEnabled(FrameWindow.MenuBar, true);

            if (this.IsServiceFrameMode())
            {
                HwpApp.Instance.FrameEngine.OnSerivceModeClosed();
            }

            FrameMode = HwpDef.FrameModeFlag.FrameModeFlag_Normal;
        }

        public override void RestoreNormalFrameMode()
        {
            // Preview ends its preview. Service shows the saved modeless dialogs again and runs
            // its close handler. Both then make the tab manager's view the window view and refocus
            // it after rendering. Other modes only get the UI restore and the refresh.
            if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Preview || FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Service)
            {
                if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Preview)
                {
                    previewView.EndPreview();
                }
                else
                {
                    if (modelessList != null)
                    {
                        foreach (Dialog dialog in modelessList)
                        {
                            dialog.Visibility = AttrType.Visibility.Show;
                        }                        
                    }
                    OnServiceFrameModeClosed();
                }

                FrameWindow.View = docTab.GetNativeImpl();
                FrameWindow.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SetFocusMainView();
                }), DispatcherPriority.Render);
            }

            OnRestoreNormalFrameMode();

            Update(ModeChangeUpdateFlags, FrameWindow.UpdatePriority.Immediate);
            FrameWindow.UpdateLayout();
        }

        #endregion

        #endregion   

        /// <summary>
        /// 현재 문서에 대해 명령을 실행한다.
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="commandArgs"></param>
        public bool DoAction(string commandName, string commandArgs)
        {
            return FrameProxy.DoAction(commandName, commandArgs);
        }

        public override bool DoPreviewAction(int actionId)
        {
            return FrameProxy.DoPreviewAction(actionId);
        }

        #region Diff
        /// <summary>
        /// 뷰어 변경사항 보기에서 도구바의 변경모드 아이콘이나 메뉴탭 바의 더블클릭으로만 호출되어, 도구상자나 메뉴탭 높이를 그대로 유지해야 한다.
        /// </summary>
        /// <param name="splitview"></param>
        public void StartDiffFrameMode(bool splitview)
        {
            // Builds the comparison view through compManager and hides the menu tabs without
            // changing the tool area or tab height.
            compManager.Create(splitview);
            FrameWindow.ShowMenuTabs(false, false);
        }

        /// <summary>
        /// 뷰어 변경사항 보기에서 "닫기" 버튼으로만 호출되어, 도구상자나 메뉴탭 높이를 그대로 유지해야 한다.
        /// </summary>
        public void EndDiffFrameMode()
        {
            // Only FrameMode is reset. The comparison view and its temp file stay with
            // compManager.
            if (IsDiffFrameMode())
            {
                FrameMode = HwpDef.FrameModeFlag.FrameModeFlag_Normal;
            }
        }

        public override void SetDiffTempFilePath(string path)
        {
            compManager.SetTempFilePath(path);
        }

        public override void DeleteTempFile()
        {
            compManager.DeleteTempFile();
        }

        public override string GetCompOrgTitle()
        {
            return compManager.GetOrgTitle();
        }
        public override string GetCompSrcFileName()
        {
            return compManager.GetSrcFileName();
        }
        public override string GetCompTgtFileName()
        {
            return compManager.GetTgtFileName();
        }
        #endregion

        /// <summary>
        /// With the IGNORE_MS bit set in openAttr, a Netffice-style open dialog is used, and an
        /// unusable dialog returns false without being shown. The chosen file-type index is stored
        /// for the next dialog whether or not a file was picked. Without the bit, the base dialog
        /// runs.
        /// </summary>
        public override bool OpenPopupDialog(ref HncParameterSet set, ref string filename, ref uint openAttr)
        {
            bool openFile = false;

            if ((openAttr & (uint)HwpDef.HwpOpenDlgFlag.HWP_OPENDLG_IGNORE_MS) != 0)
            {
                HwpNetfficeFileOpenDlg fileDlg = new HwpNetfficeFileOpenDlg(openAttr);
                if (!fileDlg.IsUsable())
                {
                    fileDlg.Dispose();
                    return false;
                }

                fileDlg.SetDefaultFilter();

                bool? dlgSet = fileDlg.ShowDialog();
                if (dlgSet == true)
                {
                    filename = fileDlg.GetPathName();
                    openFile = true;
                }
                NetfficeFileDlg.loadFileTypeIndex = fileDlg.GetFileTypeIndex();
                fileDlg.Dispose();
            }
            else
            {
                openFile = base.OpenPopupDialog(ref set, ref filename, ref openAttr);
            }

            return openFile;
        }

        public override bool PopupInitialDialog()
        {
            // Only an active document without a path triggers the start-up choice from engine
            // property 36. Value 1 reopens the newest Hwp entry if the file still exists, 2 opens
            // the last document when any recent entry exists, and 3 and 4 run their page-number
            // and header-footer actions. The base dialog runs in every case.
            if (GetActiveDocument().GetPathName().Length == 0)
            {
                int nShowMethod = 0;
                HwpEngineSiteCli.GetInstance().GetProperty(36, ref nShowMethod); //HwpEditConfigItem.InitialOnStart
                switch (nShowMethod)
                {
                    case 1:
                        if (HwpApp.ControlEngine.RecentManager.GetRecentFileListInfos("Hwp", null).Count > 0)
                        {
                            RecentFileData rfd = HwpApp.ControlEngine.RecentManager.GetRecentFileListInfos("Hwp", null)[0];
                            if (File.Exists(rfd.PathName))
                                OpenDocument(rfd.PathName, 0u, 0u);
                        }
                        break;
                    case 2:
                        if (HwpApp.ControlEngine.RecentManager.GetRecentFileListInfos(null, null).Count > 0)
                        {
                            OpenDocument((uint)HwpDef.HWPFRAME_OPENDOCUMENT.HWPFRAME_OPENDOCUMENT_Initial); //Last Document
                        }
                        break;
                    case 3:
                        HncActionManager.GetInstance().DoAction((int)HwpDef.HwpActionID.Action_PageNum2);
                        break;
                    case 4:
                        HncActionManager.GetInstance().DoAction((int)HwpDef.HwpActionID.Action_HeaderFooterNewTemplate);
                        break;
                }
            }
            return base.PopupInitialDialog();
        }

        /// <summary>
        /// 다른이름으로 저장, Word형식으로 저장일 경우 저장
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public override bool SaveExecute(ref HncParameterSet set)
        {
            // A document with no path yet counts as a first save. The parameter set may supply a
            // path, a format and an attribute, and a path from the set lets the save skip the file
            // dialog.
            bool firstSave = false;
            uint saveAttr = 0;
            string savePath = "";
            string saveFormat = "";
            string returnFilePath = "";
            string returnFormat = "";

            HwpAppDocProxy actDoc = GetActiveDocument();
            bool isFName = false;

            if (actDoc != null)
                firstSave = (actDoc.GetPathName().Length == 0) ? true : false;

            if (set.ItemExist((uint)HwpDef.HwpPromptFileParsing.FilePath))
            {
                savePath = set.GetString((int)HwpDef.HwpPromptFileParsing.FilePath);
                isFName = true;
            }

            if (set.ItemExist((uint)HwpDef.HwpPromptFileParsing.Format))
            {
                saveFormat = set.GetString((int)HwpDef.HwpPromptFileParsing.Format);
            }

            if (set.ItemExist((uint)HwpDef.HwpPromptFileParsing.Attr))
            {
                saveAttr = (uint)set.GetUInt((int)HwpDef.HwpPromptFileParsing.Attr);
            }

            // The wait cursor is set on the active view before any dialog or save runs.
            LayoutManager.ActiveView.Cursor = System.Windows.Input.Cursors.Wait;				// 커서모양

            Trace.Write("===Hwp FileSave Test=== BlockMode Checking...");
            bool isBlockMode = CheckBlockMode();
            // A first save with a block selection saves only the block. Without a path the dialog
            // opens with the block flag, and cancelling returns false. A path already open in a
            // tab is refused with a warning. The path and format are written back into the set
            // before SaveAsBlock runs.
            if (firstSave && isBlockMode)
            {
                if (isFName == false)
                {
                    saveAttr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_BLK;

                    Trace.Write("===Hwp FileSave Test=== SaveAsBlock Calling...");
                    if (!(isFName = DoPromptFileDlg(ref savePath, ref saveFormat, ref saveAttr)))
                        return false;
                }
                else
                {
                    isFName = true;
                }

                if (isFName == true)
                {
                    Trace.Write("===Hwp FileSave Test=== AlreadyOpen Checking...");
                    if (CheckAlreadyOpen(savePath, false))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"), savePath);

                        ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                        return false;
                    }

                    set.SetString((int)HwpDef.HwpPromptFileParsing.
                        FilePath, savePath);
                    set.SetString((int)HwpDef.HwpPromptFileParsing.
                        Format, saveFormat);

                    Trace.Write("===Hwp FileSave Test=== SaveAsBlock Calling...");
                    return FrameProxy.SaveAsBlock(savePath, saveFormat);
                }
            }
            else
            {
                Trace.Write("===Hwp FileSave Test=== SaveAttr Checking...");
                uint nValue = 0;
                HwpEngineSiteCli hwpDocEngine = HwpEngineSiteCli.GetInstance();
                // The engine's format-save flags pick one dialog mode, tested in order:
                // distribution-prevent gives MAIL, DRM-prevent gives DRM, certificate DRM gives
                // CERTDRM. A distribution document with none of these flags also gets MAIL, and
                // the engine is told to save it with limited editing plus its own print and copy
                // limits.
                hwpDocEngine.GetProperty((int)HwpDef.HwpDocProp.HWPDOC_GET_FORMATSAVE, ref nValue);

                if ((nValue & (int)HwpDef.HwpFileFormat.HWP_FORMAT_DISTRIBUTE_PREVENT) != 0)
                    saveAttr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_MAIL;
                else if ((nValue & (int)HwpDef.HwpFileFormat.HWP_FORMAT_DRM_PREVENT) != 0)
                    saveAttr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_DRM;
                else if ((nValue & (int)HwpDef.HwpFileFormat.HWP_FORMAT_CERTDRM_PREVENT) != 0)
                    saveAttr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_CERTDRM;
                else if (HwpFrameUtil.HWPDOC_IS_DISTRIBUTE(actDoc.GetDocFlags()))		 //배포용 문서
                {
                    saveAttr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_MAIL;
                    // Example: a distribution document with no-print set and no-copy clear yields
                    // LIMIT_EDIT | NO_PRINT, with the no-copy term contributing 0.
                    nValue = (uint)(HwpDef.HwpFileFormat.HWP_FORMAT_LIMIT_EDIT |
                            (actDoc.GetDistributeNoPrintFlag() ? HwpDef.HwpFileFormat.HWP_FORMAT_NO_PRINT : 0) |
                            (actDoc.GetDistributeNoCopyFlag() ? HwpDef.HwpFileFormat.HWP_FORMAT_NO_COPY : 0));
                    hwpDocEngine.SetProperty((int)HwpDef.HwpDocProp.HWPDOC_SET_FORMATSAVE, nValue);
                }

                // 버전정보저장
                if (!HwpFrameUtil.HWPDOC_MODE_VERSIONSAVE(actDoc.GetDocFlags()))
                {
                    // 자동저장
                    if (actDoc.GetAutoSaveVersionInfo())
                    {
                        Trace.Write("===Hwp FileSave Test=== DoSaveHistoryItem Calling...");
                        // This runs only when version-save mode is off and the document asks for
                        // an automatic version entry. The version dialog runs first, and a false
                        // result cancels the save before anything is written.
                        if (!DoSaveHistoryItem())
                            return false;
                    }
                }


                Trace.Write("===Hwp FileSave Test=== TempPath Checking...");
                bool isTempPath = CheckTempPath(actDoc);
				Trace.Write("===Hwp FileSave Test=== DefaultFormat Checking...");
                bool isNotDocFormat = CheckDefaultFormat(actDoc);

                // If the engine says temp-path saves need no notice, a document in a temp folder
                // is treated like any other and may be saved in place.
                bool isNotifyTempPath = true;
                hwpDocEngine.GetProperty((int)HwpDef.HwpDocProp.HWPDOC_IS_NOTIFY_TEMP_SAVE, ref isNotifyTempPath);
                if (!isNotifyTempPath)
                {
                    Trace.Write("===Hwp FileSave Test=== isNotifyTempPath is FALSE");
                    isTempPath = false;
                }

                // The document is saved in place when the AGAIN bit is clear, the path is not a
                // temp path and CheckDefaultFormat returns true. Every other case goes to the
                // save-as branch.
                if (((saveAttr & (int)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_AGAIN) == 0) && !isTempPath && isNotDocFormat)
                {
                    string savePathName = actDoc.GetPathName();
                    string documentFormat = actDoc.GetFormat();

                    if (savePathName.Length > 0)
                        set.SetString((int)HwpDef.HwpPromptFileParsing.FilePath, savePathName);

                    if (documentFormat.Length > 0)
                    {
                        // With the DocFormatDefault option, any format not containing MSWORD, or
                        // containing RTF, is replaced by DOCRTF on the document before saving.
                        // Example: HWP becomes DOCRTF, and a plain MSWORD format stays as it is.
                        if (((Hnc.Controls.Framework)HwpApp.Framework).IsOption("DocFormatDefault"))
                        {
                            if (!documentFormat.Contains("MSWORD") || documentFormat.Contains("RTF"))
                            {
                                documentFormat = "DOCRTF";
                                actDoc.SetFormat(documentFormat);
                            }
                        }

                        set.SetString((int)HwpDef.HwpPromptFileParsing.Format, documentFormat);
                    }

                    set.SetUInt((int)HwpDef.HwpPromptFileParsing.Attr, 9, (int)saveAttr);

                    // The same-time saves run only after the document save succeeds, since &&
                    // stops at the first false. Only a fully successful save of a document with a
                    // path uploads the file through the VFS manager.
                    bool bRet = actDoc.SaveDocument(saveAttr) && SaveSameTime() && SaveSameTimeOnline();
                    if (bRet && savePathName.Length != 0)
                        HwpApp.ControlEngine.VfsManager.UploadFile(savePathName);

                    return bRet;
                }
                else
                {
                    if (isNotifyTempPath == true && isTempPath)
                    {
                        //temp 폴더입니다. 다른 이름으로 저장합니다.
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_TEMPPATH_OPENDOC"), actDoc.GetPathName());
                        ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                    }

                    bool isGetFileName = true;

                    // An empty save path opens the dialog, and the block flag is added when the
                    // format check passes and a block is selected. A path and format both taken
                    // from the set are used without a dialog.
                    if (savePath.Length == 0)
                    {
                        if (isNotDocFormat && isBlockMode)
                            saveAttr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_BLK;

                        isGetFileName = DoPromptFileDlg(ref returnFilePath, ref returnFormat, ref saveAttr);
                    }
                    else if (savePath.Length != 0 && saveFormat.Length != 0)
                    {
                        returnFilePath = savePath;
                        returnFormat = saveFormat;
                    }

                    // The chosen path, format and attribute are written into the set, and
                    // SaveAsExecute performs the actual save. A cancelled dialog returns false.
                    if (isGetFileName)
                    {
                        set.SetString((int)HwpDef.HwpPromptFileParsing.FilePath, returnFilePath);
                        set.SetString((int)HwpDef.HwpPromptFileParsing.Format, returnFormat);
                        set.SetUInt((int)HwpDef.HwpPromptFileParsing.Attr, 9, (int)saveAttr);
                        return SaveAsExecute(ref set);
                    }
                    else
                    {
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Reads the attribute, path and format from the set and saves, either the selected block
        /// or the whole document, with the checks below. The old path is captured first so its VFS
        /// entry can be closed once a save succeeds.
        /// </summary>
        public override bool SaveAsExecute(ref HncParameterSet set)
        {
            uint saveAttr = 0;
            string savePath = "";
            string saveFormat = "";
            bool isFName = false;

            HwpAppDocProxy m_dictDocs = GetActiveDocument();

            if (set.ItemExist((uint)HwpDef.HwpPromptFileParsing.Attr))
            {
                saveAttr = (uint)set.GetUInt((int)HwpDef.HwpPromptFileParsing.Attr);
            }

            if (set.ItemExist((uint)HwpDef.HwpPromptFileParsing.FilePath))
            {
                savePath = set.GetString((int)HwpDef.HwpPromptFileParsing.FilePath);
                isFName = true;
            }

            if (set.ItemExist((uint)HwpDef.HwpPromptFileParsing.Format))
            {
                saveFormat = set.GetString((int)HwpDef.HwpPromptFileParsing.Format);
            }

            bool result = false;

            string oldPathName = GetActiveDocument().GetPathName();

            // In block mode only the selected block is saved, to the set's path or one from the
            // dialog. A path open in a tab gets a warning, and the result stays false.
            if (CheckBlockMode())
            {
                if (isFName == false)
                {
                    if (!(isFName = DoPromptFileDlg(ref savePath, ref saveFormat, ref saveAttr)))
                        return false;
                }
                else
                {
                    isFName = true;
                }

                if (isFName == true)
                {
                    if (CheckAlreadyOpen(savePath, false))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"), savePath);
                        ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                    }
                    else
                    {
                        result = FrameProxy.SaveAsBlock(savePath, saveFormat);
                    }
                }

            }
            else if (isFName == true)
            {
                // Saving over a path that is already open is allowed only for the active
                // document's own path. An autosave or backup file in a native format cannot be
                // written as HWP30. Other formats save it in place, with the set rewritten to the
                // document's current format and path.
                if (CheckAlreadyOpen(savePath, false))
                {
                    string orgDocPathName = m_dictDocs.GetPathName();
                    if (orgDocPathName.Length != 0 && orgDocPathName.Equals(savePath)) /// 같은 경로 일 경우
                    {
                        if (CheckNativeFormat(m_dictDocs))			//asv
                        {
                            if (saveFormat.Equals("HWP30"))			//hwp30형식
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"), savePath);
                                ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                                return false;
                            }
                            else
                            {
                                set.SetString((int)HwpDef.HwpPromptFileParsing.Format, GetActiveDocument().GetFormat());
                                set.SetString((int)HwpDef.HwpPromptFileParsing.FilePath, GetActiveDocument().GetPathName());
                                set.SetUInt((int)HwpDef.HwpPromptFileParsing.Attr, 6, (int)saveAttr);
                                result = m_dictDocs.SaveDocument(saveAttr) && SaveSameTime() && SaveSameTimeOnline();
                            }
                        }
                        else					//hwp, hwpx, owpml
                        {
                            // For a read-only document, saving to its own path as HWP, HWPX or
                            // OWPML is refused with a warning. Other formats still go through
                            // FrameProxy.
                            bool isReadOnly = HwpFrameUtil.IsReadOnly(m_dictDocs);
                            if (isReadOnly)
                            {
                                if (saveFormat.Equals("HWP") || saveFormat.Equals("HWPX") || saveFormat.Equals("OWPML"))
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_SAVE_ERROR_READONLY"), savePath);
                                    ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                                    return false;
                                }
                                else
                                    result = FrameProxy.SaveDocument(savePath, saveFormat, saveAttr);
                            }
                            else
                                result = FrameProxy.SaveDocument(savePath, saveFormat, saveAttr);
                        }
                    }
                    else /// 다른 경로 일 경우
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"), savePath);
                        ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                    }
                }
                else
                {
                    // A path that is not open in any tab is saved directly. With the PDF-and-open
                    // bit set, a successful save also opens the new PDF.
                    result = FrameProxy.SaveDocument(savePath, saveFormat, saveAttr);

                    //pdf문서로 다른이름으로 저장 할 경우 + 저장 후 파일 열기
                    if ((saveAttr & (int)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_PDF_AND_OPEN) != 0)
                    {
                        if (result)
                            Hnc.Office.Util.OfficeUtil.OpenPdfFile(HwpApp.ControlEngine, savePath);
                    }
                }
            }

            // After any successful save, the VFS entry for the previous path is closed, also when
            // the path did not change.
            if (result)
                HwpApp.ControlEngine.VfsManager.CloseFile(oldPathName);

            return result;
        }

        /// <summary>
        /// 다른 이름으로 저장을 실행 한다.
        /// </summary>
        /// <param name="saveattr"></param>
        /// <param name="savePath"></param>
        /// <param name="saveFormat"></param>
        /// <returns></returns>
        public override bool SaveAsDocument(uint saveattr = 0, string savePath = null, string saveFormat = null)
        {
            // Save-as entry from menus and callers. Block mode saves only the selection and treats
            // an empty string as no path; cancelling its dialog returns true. Normal mode treats
            // only null as no path and returns false on cancel.
            LayoutManager.ActiveView.Cursor = System.Windows.Input.Cursors.Wait;

            bool isFName = false;

            if (CheckBlockMode())
            {
                if (!string.IsNullOrEmpty(savePath)) isFName = true;

                if (isFName == false)
                {
                    saveattr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_BLK;

                    isFName = DoPromptFileDlg(ref savePath, ref saveFormat, ref saveattr);
                    if (!isFName)
                        return true;
                }

                if (isFName == true)
                {
                    if (CheckAlreadyOpen(savePath, false))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"), savePath);
                        ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                        return false;
                    }
                    return FrameProxy.SaveAsBlock(savePath, saveFormat);
                }
            }
            else
            {
                // path 값 설정 안되지 않은경우 (메뉴등에서 다른이름으로 저장 누른경우) 다이얼로그 오픈
                if (savePath != null) isFName = true;

                if (isFName == false)
                {
                    isFName = DoPromptFileDlg(ref savePath, ref saveFormat, ref saveattr);
                }

                if (isFName == true)
                {
                    // Overwriting an open file is allowed only for the active document's own path.
                    // Autosave or backup files in a native format refuse HWP30 and otherwise save
                    // in place, uploading on success. Other native files save through FrameProxy.
                    if (CheckAlreadyOpen(savePath, false))
                    {
                        HwpAppDocProxy orgDocProxy = GetActiveDocument();
                        string orgDocPathName = orgDocProxy.GetPathName();

                        //기존에 열려있고 파일 경로가 동일하면
                        if (orgDocPathName.Length != 0 && orgDocPathName.Equals(savePath))
                        {
                            if (CheckNativeFormat(orgDocProxy))//asv
                            {
                                if (saveFormat.Equals("HWP30"))//hwp30형식 asv는 hwp30으로 변환시 덮어쓰기
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"),
                                        savePath);
                                    ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                                    return false;
                                }
                                else
                                {
                                    bool bRet = orgDocProxy.SaveDocument(saveattr) && SaveSameTime() && SaveSameTimeOnline();
                                    if (bRet && orgDocPathName.Length != 0)
                                        HwpApp.ControlEngine.VfsManager.UploadFile(orgDocPathName);

                                    return bRet;
                                }
                            }
                            else//hwp, hwpx, owpml
                            {
                                return FrameProxy.SaveDocument(savePath, saveFormat, saveattr);
                            }
                        }
                        else//기존에 열려있고 파일 경로가 다르면
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"),
                                savePath);
                            ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                            return false;
                        }
                    }
                    else//기존에 열려있지 않을경우
                    {
                        return FrameProxy.SaveDocument(savePath, saveFormat, saveattr);
                    }
                }
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// 파일경로를 받아 저장할 이름, 폴더 경로, 저장 파일형식 등을 얻어내는 역할 
        /// </summary>
        /// <param name="path"></param>
        /// <param name="format"></param>
        /// <param name="saveAttr"></param>
        /// <param name="defaultFileName"></param>
        /// <returns></returns>
        private bool DoPromptFileDlg(ref string path, ref string format, ref uint saveAttr, string defaultFileName = null)
        {
            // Passing IntPtr.Zero makes DoPromptFileDlgEx use the current frame's window as the
            // dialog owner.
            return DoPromptFileDlgEx(IntPtr.Zero, ref path, ref format, ref saveAttr, defaultFileName);
        }

        /// <summary>
        /// Asks for a save path and format. The default name is the document's file name without
        /// extension, and a compatibility action may run first. Either the Netffice-style or the
        /// standard save dialog is shown, depending on the NETFFICESTYLE bit. It returns true, and
        /// sets path and format, only when the user confirms.
        /// </summary>
        private bool DoPromptFileDlgEx(IntPtr hwnd, ref string path, ref string format, ref uint saveAttr, string defaultFileName = null)
        {
            HwpAppDocProxy hwpDoc = GetActiveDocument();
            if (hwpDoc.GetPathName().Length != 0 && defaultFileName == null)
            {
                defaultFileName = System.IO.Path.GetFileNameWithoutExtension(hwpDoc.GetPathName());
                defaultFileName.Trim();
            }

            int nCompatDocQuery = 0;
            HwpEngineSiteCli.GetInstance().GetProperty(40, ref nCompatDocQuery); //HwpEditConfigItem.CompatDoc
            // Engine property 40 equal to 1, no ALLHWPPROFORMAT bit and no open password run a
            // compatibility action before the dialog. An MSWORD target uses the word-to-hwp
            // action, or its password variant when a write password exists. Any other target uses
            // hwp-to-word with letter and floating table modes.
            if (nCompatDocQuery == 1 && (saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_ALLHWPPROFORMAT) == 0 &&
                GetActiveDocument().GetPassword().Length == 0)
            {
                string writePassword = GetActiveDocument().GetWritePassword();
                int nAction = -1;
                HncParameterSet set = null;

                // case : MS
                set = new HncParameterSet((int)HwpDef.ActionPhaseParam.CompatibleDoc);
                if (GetActiveDocument().GetCompatibleDocTargetProgram() == (uint)HwpDef.HwpCompatibleDocTargetProgram.SETTING_MSWORD)
                {
                    if (writePassword.Length > 0)
                        nAction = (int)HwpDef.HwpActionID.Action_CompatWordToHwpWithPw;
                    else
                    {
                        nAction = (int)HwpDef.HwpActionID.Action_CompatWordToHwp;
                        set.SetInt((int)HwpDef.HwpCompatibleDocWordToHwpParam.WordToHwp, (int)HwpDef.HwpCompatibleDocWordToHwpParam.DocCompMode,
                            (int)HwpDef.HwpCompatibleDocWordToHwpMode.CompModeAlways);
                    }
                }
                // case : hwp7.0
                else
                {
                    nAction = (int)HwpDef.HwpActionID.Action_CompatHwpToWord;
                    set.SetUInt((int)HwpDef.HwpCompatibleDocHwpToWordParam.HwpToWord, (int)HwpDef.HwpCompatibleDocHwpToWordParam.TableMode,
                        (uint)(HwpDef.HwpCompatibleDocHwpToWordMode.Letter |
                        HwpDef.HwpCompatibleDocHwpToWordMode.Floating));
                }

                HwpAction action = new HwpAction((IActionManagerCli)HwpActionManager.GetInstance());
                HwpActionContext context = new HwpActionContext(nAction);
                HwpActionManager.GetInstance().CreateAction(action, context);

                if (action == null)
                {
                    if (context != null)
                    {
                        context.Dispose();
                    }
                    return false;
                }

                action.GetDefault(context, set);
                if (action.PopupDlg(context, set) != (int)HwpDef.DialogValue.Ok_)
                {
                    action.Execute(context, set);
                }

                if (context != null)
                {
                    context.Dispose();
                }
                action.Dispose();
                set.Dispose();
                set = null;
            }

            // The Netffice-style dialog returns false without showing when it is unusable.
            // Otherwise path and format are filled only on confirmation, and the file-type index
            // is kept for the next dialog.
            if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_NETFFICESTYLE_FILEDLG) != 0)
            {
                HwpNetfficeFileSaveDlg fileDlg = new HwpNetfficeFileSaveDlg(saveAttr, defaultFileName);
                if (!fileDlg.IsUsable())
                {
                    fileDlg.Dispose();
                    return false;
                }

                fileDlg.SetDefaultFilter();

                bool? dlgSet = fileDlg.ShowDialog();
                bool openFile = false; 
                if (dlgSet == true)
                {
                    path = fileDlg.GetPathName();
                    format = fileDlg.GetFormat();
                    openFile = true;
                }

                //현재 파일의 경로는  Dispose후에 설정되어야함
                SetFocusMainView();
                // The focus call before this line must stay ahead of the index save and Dispose,
                // as the inline note requires.
                NetfficeFileDlg.saveFileTypeIndex = fileDlg.GetFileTypeIndex();
                fileDlg.Dispose();

                return openFile;
            }
            else
            {
                bool saveFile = false;
                HwpFileSaveDialog fileDlg = new HwpFileSaveDialog(DIALOG_TYPE.SAVE, saveAttr, defaultFileName, false);

                string title = "";
                if (hwnd == IntPtr.Zero)
                {
                    // Without an owner handle, the current frame's window owns the dialog.
                    hwnd = HwpApp.FrameManager.CurrentFrame.GetWindowHandle(true);
                }

                // The title follows the first matching flag in this order: block, DRM, certificate
                // DRM, PDF, mobile optimisation, and otherwise the default save-as title.
                if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_BLK) != 0)
                {
                    title = HwpApp.StringManager.GetString("IDS_SAVE_BLOCK", false);
                }
                else if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_DRM) != 0)
                {
                    title = HwpApp.StringManager.GetString("IDS_SAVE_DRM_TITLE", false);
                }
                else if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_CERTDRM) != 0)
                {
                    title = HwpApp.StringManager.GetString("IDS_SAVE_CERTDRM_TITLE", false);
                }
                else if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_PDF) != 0)
                {
                    title = HwpApp.StringManager.GetString("IDS_FILE_SAVE_TITLE_PDF", false);
                }
                else if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_MOBILE_OPT) != 0)
                {
                    title = HwpApp.StringManager.GetString("IDS_SAVE_MOBILE_OPT_ALERT_TITLE", false);
                }
                else
                {
                    title = HwpApp.StringManager.GetString("IDS_SaveAsDlg", false);
                }
                fileDlg.SetTitle(title);

                // The dialog starts in the document's folder only for a local path. Web and VFS
                // paths leave the dialog's own default folder.
                string saveFileFullPath = hwpDoc.GetPathName();
                if (hwpDoc.GetPathName().Length != 0 && !Hnc.Util.PathUtil.IsWebPath(saveFileFullPath) && !Hnc.Util.PathUtil.IsVfsPath(saveFileFullPath))
                {
                    fileDlg.SetFolder(System.IO.Path.GetDirectoryName(hwpDoc.GetPathName()));
                }

                if (fileDlg.ShowDialog(hwnd))
                {
                    path = fileDlg.GetPathName();
                    // The format is decided by flags first. HWP30 gives HWP30. MAIL, DRM, CERTDRM
                    // or a version save give HWPX when the chosen type mentions hwpx, else HWP.
                    // PDF gives PDF, and mobile optimisation gives HWP. Otherwise the 1-based
                    // filter index picks from formatList: index 3 selects formatList[2], and an
                    // out-of-range index falls back to HWP.
                    if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_HWP30) != 0)//hwp3.0
                        format = "HWP30";
                    else if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_MAIL) != 0 ||
                             (saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_DRM) != 0 ||//암호화or버전
                             (saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_CERTDRM) != 0 ||
                             fileDlg.isVersion)
                    {
                        if (fileDlg.GetSelectedFileType().Contains("hwpx"))
                            format = "HWPX";
                        else
                            format = "HWP";
                    }
                    else if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_PDF) != 0)
                        format = "PDF";
                    else if ((saveAttr & (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_MOBILE_OPT) != 0)
                        format = "HWP";
                    else
                    {
                        int selectFilterIndex = fileDlg.GetFilterIndex();
                        if (selectFilterIndex - 1 >= 0 && selectFilterIndex - 1 < formatList.Count)
                            format = formatList[selectFilterIndex - 1].ToString();
                        else
                            format = "HWP";
                    }

                    saveFile = true;
                }

                //저장 후 PDF 파일 열기 체크시
                if (format != null && format.CompareTo("PDF") == 0 && fileDlg.SaveAndOpen)
                    saveAttr = saveAttr | (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_PDF_AND_OPEN;

                // For a PDF save with save-and-open checked, the line above adds the PDF-and-open
                // bit to saveAttr. The dialog's last folder is then stored as the shared recent
                // folder whether or not the user confirmed.
                HwpFileDialog.fileDlgRecentFolder = fileDlg.GetLastFolder();

                fileDlg.Dispose();
                return saveFile;
            }
        }


        /// <summary>
        /// 문서 형식 체크하여 수정된 문서가 있을시 아래아 형식으로 저장 하게 끔 함.
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private bool CheckTempPath(HwpAppDocProxy doc)
        {
            return FrameProxy.CheckTempPath(doc);
        }

        /// <summary>
        /// 문서 형식 체크 하여 다른 이름으로 저장 창을 띄우게 끔 함
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private bool CheckDefaultFormat(HwpAppDocProxy doc)
        {
            return FrameProxy.CheckDefaultFormat(doc);
        }

        /// <summary>
        /// 원래 문서 저장하기 전에 문서이력을 저장하는데 
        /// 이때 "여기에 버전에 대한 설명을 입력하세요." 라는 메시지가 있는 이력관리 창을 보여줌.
        /// 
        /// 1) 확인버튼을 누르면 입력한 메시지 저장 후 원래 문서 저장을 함.
        /// 2) 취소버튼을 누르면 저장 취소.
        /// (문서이력을 저장을 안했으니 원래 문서 저장을 하지 않음)
        /// </summary>
        /// <returns></returns>
        private bool DoSaveHistoryItem()
        {
            // Runs the version-save action with the version memo flag set. The result is Execute's
            // result, or false when Execute is not reached. The context, action and set are
            // disposed before returning.
            HwpAction action = new HwpAction((IActionManagerCli)HwpActionManager.GetInstance());
            HwpActionContext context = new HwpActionContext((int)HwpDef.HwpActionID.Action_VersionSave);
            HwpActionManager.GetInstance().CreateAction(action, context);

            HncParameterSet set = null;
            bool result = false;

            if (action == null)
            {
                if (context != null)
                {
                    context.Dispose();
                }
                return false;
            }

            set = new HncParameterSet((int)HwpDef.ActionPhaseParam.VersionSave);
            set.SetUInt((int)HwpDef.QueryVersionMenuData.VersionMemo, 6, 1 /*TRUE*/);
            action.GetDefault(context, set);

            if (action.PopupDlg(context, set) != (int)HwpDef.DialogValue.Ok_)
            {
                result = action.Execute(context, set);
            }

            if (context != null)
            {
                context.Dispose();
            }
            action.Dispose();
            set.Dispose();
            set = null;

            return result;
        }

        /// <summary>
        /// 현재 문서를 저장한다. 저장할 수 없는 경우 다른 이름으로 저장한다.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public override bool SaveActiveDocument(string path = null, string format = null)
        {
            // Plain save. In block mode the selection is saved to a path, and the dialog asks when
            // none is given. Otherwise the document is saved in place unless it is in a temp path
            // or fails the default-format check, in which case SaveAsDocument gets the caller's
            // path and format.
            LayoutManager.ActiveView.Cursor = System.Windows.Input.Cursors.Wait;

            if (CheckBlockMode())	//AsBlock 이면
            {
                bool isFName = false;

                if (path != null) isFName = true;

                if (isFName == false)
                {
                    uint attr = (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_BLK;

                    if (!(isFName = DoPromptFileDlg(ref path, ref format, ref attr)))
                        return false;
                }

                if (isFName == true)
                {
                    if (CheckAlreadyOpen(path, false))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"), path);
                        ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                        return false;
                    }

                    return FrameProxy.SaveAsBlock(path, format);
                }

                return true;
            }
            else
            {
                // Same format-flag and version-history steps as SaveExecute, starting from an
                // empty attribute and without the HWP_SAVEDLG_AGAIN check.
                uint attr = 0;
                uint nValue = 0;

                HwpAppDocProxy actDoc = GetActiveDocument();

                HwpEngineSiteCli hwpDocEngine = HwpEngineSiteCli.GetInstance();
                hwpDocEngine.GetProperty((int)HwpDef.HwpDocProp.HWPDOC_GET_FORMATSAVE, ref nValue);

                if ((nValue & (int)HwpDef.HwpFileFormat.HWP_FORMAT_DISTRIBUTE_PREVENT) != 0)
                    attr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_MAIL;
                else if ((nValue & (int)HwpDef.HwpFileFormat.HWP_FORMAT_DRM_PREVENT) != 0)
                    attr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_DRM;
                else if ((nValue & (int)HwpDef.HwpFileFormat.HWP_FORMAT_CERTDRM_PREVENT) != 0)
                    attr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_CERTDRM;
                else if (HwpFrameUtil.HWPDOC_IS_DISTRIBUTE(actDoc.GetDocFlags()))		 //배포용 문서
                {
                    attr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_MAIL;
                    nValue = (uint)(HwpDef.HwpFileFormat.HWP_FORMAT_LIMIT_EDIT |
                        (actDoc.GetDistributeNoPrintFlag() ? HwpDef.HwpFileFormat.HWP_FORMAT_NO_PRINT : 0) |
                        (actDoc.GetDistributeNoCopyFlag() ? HwpDef.HwpFileFormat.HWP_FORMAT_NO_COPY : 0));
                    hwpDocEngine.SetProperty((int)HwpDef.HwpDocProp.HWPDOC_SET_FORMATSAVE, nValue);
                }

                // 버전정보저장 
                if (!HwpFrameUtil.HWPDOC_MODE_VERSIONSAVE(actDoc.GetDocFlags()))
                {
                    // 자동저장
                    if (actDoc.GetAutoSaveVersionInfo())
                    {
                        if (!DoSaveHistoryItem())
                            return false;
                    }
                }

                bool isTempPath = CheckTempPath(actDoc);
                bool isNotifyTempPath = true;
                hwpDocEngine.GetProperty((int)HwpDef.HwpDocProp.HWPDOC_IS_NOTIFY_TEMP_SAVE, ref isNotifyTempPath);

                if (!isNotifyTempPath)
                {
                    isTempPath = false;
                }

                if (!isTempPath && CheckDefaultFormat(actDoc))
                {
                    string savePathName = actDoc.GetPathName();
                    bool bRet = actDoc.SaveDocument(attr) && SaveSameTime() && SaveSameTimeOnline();
                    if (bRet && savePathName.Length != 0)
                        HwpApp.ControlEngine.VfsManager.UploadFile(savePathName);
                    return bRet;
                }
                else
                {
                    if (isNotifyTempPath == true && isTempPath)
                    {
                        //temp 폴더입니다. 다른 이름으로 저장합니다.
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(HwpApp.StringManager.GetFormatString("IDS_ERR_TEMPPATH_OPENDOC"), actDoc.GetPathName());
                        ((Hnc.Controls.Framework)HwpApp.Framework).WarningMessage(sb.ToString());
                    }
                    // The attribute built above, including any MAIL, DRM or CERTDRM bit, is passed
                    // on so the save-as dialog opens in the matching mode.
                    return SaveAsDocument(attr, path, format);
                }
            }
        }

        /// <summary>
        /// Adds the block flag when a block is selected, then shows the save dialog. attr is passed
        /// by reference, so the caller also receives any PDF-and-open bit the dialog sets.
        /// </summary>
        public override bool DoSaveFileDlg(ref string path, ref string format, ref uint attr, string DefaultFileName = null)
        {
            if (CheckBlockMode())
                attr = attr | (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_BLK;

            return DoPromptFileDlg(ref path, ref format, ref attr, DefaultFileName);
        }

        /// <summary>
        /// Like DoSaveFileDlg, but with an explicit owner window and a switch to skip the block
        /// check. attr is a value parameter here, so bits added by the dialog stay local.
        /// </summary>
        public bool DoSaveFileDlgEx(IntPtr hwnd, ref string path, ref string format, uint attr = 0, string DefaultFileName = null, bool checkBlockMode = true)
        {
            if (checkBlockMode)
            {
                if (CheckBlockMode()) attr |= (uint)HwpDef.HwpSaveDlgChkBits.HWP_SAVEDLG_BLK;
            }

            return DoPromptFileDlgEx(hwnd, ref path, ref format, ref attr, DefaultFileName);
        }

        #region save helpers

        /// <summary>
        /// Page를 Selection할 경우 체크해야할 조건
        /// </summary>
        /// <returns></returns>
        private bool CheckBlockMode()
        {
            return FrameProxy.CheckBlockMode();
        }

        /// <summary>
        /// 확장자에 asv, bak 이 포함되어 있고 포맷에 HWP가 포함되어 있는 경우 체크
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private bool CheckNativeFormat(HwpAppDocProxy doc)
        {
            // Returns true for a format containing HWP whose extension contains asv or bak.
            // Example: a file ending in .asv with format HWP gives true, and .hwp with the same
            // format gives false. A null document gives false.
            if (doc == null)
                return false;

            string pathName = Path.GetExtension(doc.GetPathName());
            string format = doc.GetFormat();

            if (format.Contains("HWP") || format.Contains("HWP30C"))
            {
                if (pathName.Contains("asv") || pathName.Contains("bak"))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        private bool SaveSameTime()
        {
            return FrameProxy.SaveSameTime();
        }

        private bool SaveSameTimeOnline()
        {
            return FrameProxy.SaveSameTimeOnline();
        }

        #region hwp adapter method

        /// <summary>
        /// In preview mode focus goes to the preview host, and nothing happens if that host was
        /// never created. Other modes use the base focus logic.
        /// </summary>
        public override void SetFocusMainView()
        {
            if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Preview)
            {
                if (previewView != null)
                    previewView.FocusViewHost();
            }
            else
            {
                base.SetFocusMainView();
            }
        }


        #region Toolbox

        /// <summary>
        /// The index is a position in showingMenuIds as built by the last UpdateMenuTabs run. An
        /// index at or past the end returns false without selecting anything.
        /// </summary>
        public override bool SelectToolBoxTab(int index)
        {
            if (index >= showingMenuIds.Count)
            {
                return false;
            }

            frameWindow.SelectMenuTab(showingMenuIds[index], false /*resetSelection*/, false /* standAlone */);

            return true;
        }

        /// <summary>
        /// True only when every bit of menuTabId is also set in menuTabIds. Example: the mask 0110
        /// contains 0100 and 0110 but not 0101.
        /// </summary>
        private static bool ContainsMenuTabId(int menuTabIds, int menuTabId)
        {
            return ((menuTabIds & menuTabId) == menuTabId);
        }

        /// <summary>
        /// Rebuilds the visible menu tabs from a bit mask. It starts from the normal or MS2016 set,
        /// lets FrameProxy adjust it, and skips the rest when the mask is unchanged and the flags
        /// are not ClearDocTab. It then lists the visible tabs, may append Shape, shows them,
        /// styles the chart design tab and chooses which tab to select.
        /// </summary>
        public void UpdateMenuTabs(int updateFlags)
        {
            if (FrameProxy == null)
            {
                return;
            }

            int visibleTabFlags = (int)normalMenuTabIds;
            if (HwpApp.ControlEngine.PathManager.UxXmlName.Equals("MS2016", StringComparison.OrdinalIgnoreCase))
            {
                visibleTabFlags = (int)ms2016MenuTabIds;
            }

            FrameProxy.UpdateToolboxData(ref visibleTabFlags);
            if (updateFlags.IsEqual(UpdateFlag.ClearDocTab) == false && visibleTabFlags == prevVisibleMenuTabIds)
            {
                return;
            }

            // The Shape main menu item is enabled only when the Shape bit is set in the mask.
            frameWindow.EnableMainMenuItem(Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Shape.ToString(), ContainsMenuTabId(visibleTabFlags, (int)Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Shape));

            showingMenuIds.Clear();
            int chartTabCount = 0;// 현재 선택된 개체가 차트인 경우의 보이는 차트탭의 총 갯수.(최대값은 2)
            // Walks menuTabIds in order so showingMenuIds keeps that order, and counts each
            // visible chart format or design tab.
            for (int menuTabIndex = 0; menuTabIndex < menuTabIds.Length; ++menuTabIndex)
            {
                if (ContainsMenuTabId(visibleTabFlags, (int)menuTabIds[menuTabIndex]))
                {
                    showingMenuIds.Add(menuTabIds[menuTabIndex].ToString());

                    if (menuTabIds[menuTabIndex] == Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_ChartFormat || menuTabIds[menuTabIndex] == Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_ChartDesign)
                    {
                        ++chartTabCount;
                    }
                }
            }

            // Without the contextual bit, Shape is appended, except when preview or service mode
            // has left exactly one tab.
            if (!ContainsMenuTabId(visibleTabFlags, (int)HwpDef.MenuTabID.MenuTabID_ContextualTab))
            {
                if (showingMenuIds.Count != 1 || (FrameMode != Hwp.Dlg.HwpDef.FrameModeFlag.FrameModeFlag_Preview && FrameMode != Hwp.Dlg.HwpDef.FrameModeFlag.FrameModeFlag_Service))
                {
                    showingMenuIds.Add(Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Shape.ToString());
                }
            }

            // With exactly one tab in preview or service mode, the current and last tab selections
            // are saved for the restore that follows the Preview bit's removal.
            if (showingMenuIds.Count == 1)
            {
                if (FrameMode == Hwp.Dlg.HwpDef.FrameModeFlag.FrameModeFlag_Preview ||
                    FrameMode == Hwp.Dlg.HwpDef.FrameModeFlag.FrameModeFlag_Service)
                {
                    OldSelectedMenuTabId = frameWindow.SelectedMenuTabId;
                    OldLastMenuTabId = frameWindow.LastMenuTabId;
                }
            }

            frameWindow.ShowMenuTabs(showingMenuIds.ToArray(), true /*Select First*/);

            // The chart design tab gets the plain style when one chart tab is visible and the
            // rainbow style when both are. The search stops at the first item with that toolbox
            // id.
            if (chartTabCount != 0)
            {
                foreach (MenuItemBase pMenuItem in frameWindow.MenuBar.Children)
                {
                    if (pMenuItem is MainMenuItem)
                    {
                        var pMainMenuTabItem = pMenuItem as MainMenuItem;
                        if (pMainMenuTabItem.ToolBoxId == "IDC_ChartDesignToolBox")
                        {
                            if (chartTabCount == 1)
                            {
                                pMainMenuTabItem.ItemStyle = MainMenuItemStyle.MainMenuItemStyle_HwpChartDesign;
                            }
                            else
                            {
                                pMainMenuTabItem.ItemStyle = MainMenuItemStyle.MainMenuItemStyle_HwpChartDesignRainbow;
                            }
                            break;
                        }
                    }
                }
            }

            // In the MS2016 layout a visible Note tab selects References and ends the update
            // without storing the mask, so the next call compares against the older mask.
            if (HwpApp.ControlEngine.PathManager.UxXmlName.Equals("MS2016") && ContainsMenuTabId(visibleTabFlags, (int)Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Note))
            {
                frameWindow.SelectMenuTab(HwpDef.MenuTabID.MenuTabID_References.ToString(), true /*resetSelection*/, false /* standAlone */);
                return;
            }

            // prevMenu 복원
            if (ContainsMenuTabId(prevVisibleMenuTabIds, (int)Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Preview) &&
                !ContainsMenuTabId(visibleTabFlags, (int)Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Preview))
            {
                // This block runs when the Preview bit was set in the previous mask but not the
                // new one. The saved last and selected tabs are put back, and empty saved values
                // are skipped.
                if (!string.IsNullOrEmpty(OldLastMenuTabId))
                    frameWindow.LastMenuTabId = OldLastMenuTabId;
                if (!string.IsNullOrEmpty(OldSelectedMenuTabId))
                    frameWindow.SelectMenuTab(OldSelectedMenuTabId, true /*resetSelection*/, false /* standAlone */);

                prevVisibleMenuTabIds = visibleTabFlags;
                return;
            }

            // Selection rule. With a contextual tab, the last tab is reselected if it is visible
            // and contextual, and otherwise the toolbox-style tab is selected. With a mode tab,
            // each visible mode tab is selected in menuTabIds order, so the last one wins.
            // Otherwise the last tab is reselected.
            if ((visibleTabFlags & (int)HwpDef.MenuTabID.MenuTabID_ContextualTab) != 0)
            {
                bool isSelectLastMenuTab = false;

                // 마지막 메뉴탭이 Visible 상태이면 선택 
                HwpDef.MenuTabID lastTabId;
                if (string.IsNullOrEmpty(frameWindow.LastMenuTabId) == false
                    && menuIdMap.TryGetValue(frameWindow.LastMenuTabId, out lastTabId) == true
                    && ContainsMenuTabId(visibleTabFlags, (int)lastTabId) == true
                    && ((int)lastTabId & (int)HwpDef.MenuTabID.MenuTabID_ContextualTab) != 0)
                {
                    frameWindow.SelectMenuTab(frameWindow.LastMenuTabId, true /*Select Last */, false /* standAlone */);
                    isSelectLastMenuTab = true;
                }

                if (isSelectLastMenuTab == false)
                {
                    frameWindow.SelectMenuTab(MainMenuItemStyle.MainMenuItemStyle_Toolbox, true /* standAlone */);
                }
            }
            else if ((visibleTabFlags & (int)HwpDef.MenuTabID.MenuTabID_ModeTab) != 0)
            {
                for (int menuTabIndex = 0; menuTabIndex < menuTabIds.Length; ++menuTabIndex)
                {
                    if (((visibleTabFlags & (int)menuTabIds[menuTabIndex]) == (int)menuTabIds[menuTabIndex]) &&
                        (((int)menuTabIds[menuTabIndex] & (int)HwpDef.MenuTabID.MenuTabID_ModeTab) != 0))
                    {
                        frameWindow.SelectMenuTab(menuTabIds[menuTabIndex].ToString(), true /*resetSelection*/, false /* standAlone */);
                    }
                }
            }
            else
            {
                frameWindow.SelectMenuTab(frameWindow.LastMenuTabId, true /*resetSelection*/, false /* standAlone */);
            }

            // The mask is stored for the early-return comparison and the Preview restore check in
            // the next run.
            prevVisibleMenuTabIds = visibleTabFlags;
        }
        #endregion


        #region Workspace

        /// <summary>
        /// Clears the cached workspace items so FindAllWorkspaces looks them up again. wsNavigation
        /// is not in this list and keeps its cached item.
        /// </summary>
        public void InitAllWorkspaces()
        {
            wsDic = null;
            wsClipboard = null;
            wsDistance = null;
            wsAction = null;
            wsAttr = null;
            wsBookmark = null;           
            wsMasterPage = null;
            wsOutline = null;
            wsScript = null;
            wsObjectProperty = null;
            wsStyle = null;
            wsTranslate = null;
            wsXml = null;
            wsXmlScheme = null;
            wsOfficeTalk = null;
            wsCommunicator = null;
        }
        /// <summary>
        /// Non-recursive lookup in the workspace manager. It returns null when no item has the id
        /// or the item is not a WorkspaceItem.
        /// </summary>
        private WorkspaceItem FindWorkspace(string id)
        {
            return FrameWindow.WorkspaceManager.Find(id, false) as WorkspaceItem;
        }

        /// <summary>
        /// Fills only the cache fields that are still null. In viewer mode, the attribute and
        /// script workspaces are disabled when they are first found.
        /// </summary>
        public void FindAllWorkspaces()
        {
            if (wsDic == null)
            {
                wsDic = FindWorkspace("IDC_WORKSPACE_Dic");
            }
            if (wsClipboard == null)
            {
                wsClipboard = FindWorkspace("IDC_ClipboardWorkspace");
            }
            if (wsDistance == null)
            {
                wsDistance = FindWorkspace("IDC_WS_Distance");
            }
            if (wsAction == null)
            {
                wsAction = FindWorkspace("IDC_WS_Action");
            }
            if (wsAttr == null)
            {
                wsAttr = FindWorkspace("IDC_WS_Attribute");
                if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Viewer)
                {
                    wsAttr.IsDisabled = true;
                }
            }
            if (wsBookmark == null)
            {
                wsBookmark = FindWorkspace("IDC_WS_Bookmark");
            }          
            if (wsMasterPage == null)
            {
                wsMasterPage = FindWorkspace("IDC_WS_MasterPage");
            }
            if (wsOutline == null)
            {
                wsOutline = FindWorkspace("IDC_WS_Outline");
            }
            if (wsScript == null)
            {
                wsScript = FindWorkspace("IDC_WS_Script");
                if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Viewer)
                {
                    wsScript.IsDisabled = true;
                }
            }
            if (wsObjectProperty == null)
            {
                wsObjectProperty = FindWorkspace("IDC_ObjectProperty");
            }
            if (wsStyle == null)
            {
                wsStyle = FindWorkspace("IDC_WS_Style");
            }
            if (wsTranslate == null)
            {
                wsTranslate = FindWorkspace("IDC_WS_Translate");
            }
            if (wsXml == null)
            {
                wsXml = FindWorkspace("IDC_WS_Xml");
            }
            if (wsXmlScheme == null)
            {
                wsXmlScheme = FindWorkspace("IDC_WS_XmlScheme");
            }
            if (wsOfficeTalk == null)
            {
                wsOfficeTalk = FindWorkspace("IDC_ChatBot");
            }
            if (wsCommunicator == null)
            {
                wsCommunicator = FindWorkspace("IDC_Communicator");
            }
            if (wsNavigation == null)
            {
                wsNavigation = FindWorkspace("IDC_WS_Navigation");
            }
        }
        /// <summary>
        /// Brings workspace items in line with the frame mode and the document. A ClearDocTab
        /// update first clears the cache. The method returns early for the All flag, when neither
        /// Workspaces nor MenuTab is set and no reload is asked, or when the manager is not valid
        /// and no explicit workspace or reload flag is present.
        /// </summary>
        public void UpdateWorkspaces(int updateFlags)
        {
            bool isReloadAll = updateFlags.IsContainExceptAll(UpdateFlag.ClearDocTab);
            if (isReloadAll)
            {
                InitAllWorkspaces();
            }
            
            if (updateFlags.IsEqual(UpdateFlag.All) ||
                (!updateFlags.IsContain(UpdateFlag.Workspaces) && !updateFlags.IsContain(UpdateFlag.MenuTab)
                 && isReloadAll == false))
            {
                return;
            }

            if (FrameWindow.WorkspaceManager.IsValid == false
                && updateFlags.IsContain(UpdateFlag.Workspaces) == false
                && isReloadAll == false)
            {
                return;
            }
            FindAllWorkspaces();

            if (HwpFrameUtil.IsLicenseExpired())
            {
                if (wsCommunicator != null)
                {
                    wsCommunicator.IsDisabled = true;
                }
                if (wsOfficeTalk != null)
                {
                    wsOfficeTalk.IsDisabled = true;
                }
            }


            // Entering preview, doc-tree or diff mode saves the ids of open workspaces and closes
            // them once. Leaving those modes reopens the saved workspaces once. While in these
            // modes nothing else here runs.
            if (FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Preview ||
                FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_DocTree ||
                FrameMode == HwpDef.FrameModeFlag.FrameModeFlag_Diff)
            {
                if (wasPreviewMode == false)
                {
                    FrameWindow.WorkspaceManager.SaveOpeningWorkspacesId();
                    FrameWindow.WorkspaceManager.CloseAllWorkspaces();
                    wasPreviewMode = true;
                }
                return;
            }
            else
            {
                if (wasPreviewMode == true)
                {
                    FrameWindow.WorkspaceManager.OpenSavedWorkspace();
                }
                wasPreviewMode = false;
            }

            bool visibleMasterPageWorkspace = false;
            bool visibleXmlWorkspaces = false;
            bool isChartSelected = FrameProxy.IsChartSelected();
            bool visibleWSOptions = updateFlags.IsContain(UpdateFlag.WSOption);  //options set flag from option dlg

            // Master-page and XML state come from the active view. An invalid view leaves both
            // false, so the related workspaces are hidden.
            if (LayoutManager.ActiveView.IsValid() == true)
            {
                visibleMasterPageWorkspace = HwpEngineUtil.IsMasterPage(LayoutManager.ActiveView.GetNative().GetHwpView());
                visibleXmlWorkspaces = HwpEngineUtil.IsXmlDocument(LayoutManager.ActiveView.GetNative().GetHwpView());
            }

            // On a master page, an update triggered from the option dialog collapses the
            // master-page workspace instead of showing it. Otherwise the workspace is shown on a
            // master page and hidden elsewhere.
            if (visibleMasterPageWorkspace && visibleWSOptions)
            {
                wsMasterPage.VisibilityStatus =
                    visibleMasterPageWorkspace == true ? AttrType.Visibility.Collapse : AttrType.Visibility.Hide;
                wsMasterPage.IsEnabled = visibleMasterPageWorkspace;
            }
            else
            {
                wsMasterPage.VisibilityStatus = visibleMasterPageWorkspace == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
                wsMasterPage.IsEnabled = visibleMasterPageWorkspace;
            }

            // Entering a master page stores the distance workspace's visibility and collapses and
            // disables it. Leaving restores the stored visibility. Off master pages the value is
            // re-read on each pass, so the stored value stays current.
            if (visibleMasterPageWorkspace)
            {
                if (wasMasterPageMode == false)
                {
                    prevStatusDistance = wsDistance.VisibilityStatus;
                    wsDistance.IsEnabled = false;
                    wsDistance.VisibilityStatus = AttrType.Visibility.Collapse;
                }
                wasMasterPageMode = true;
            }
            else
            {
                if (wasMasterPageMode == true)
                {
                    wsDistance.IsEnabled = true;
                    wsDistance.VisibilityStatus = prevStatusDistance;
                }
                else
                {
                    prevStatusDistance = wsDistance.VisibilityStatus;
                }
                wasMasterPageMode = false;
            }

            // The object property workspace is enabled only while a chart is selected.
            wsObjectProperty.IsEnabled = isChartSelected;

            wsXml.VisibilityStatus = visibleXmlWorkspaces == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            wsXml.IsEnabled = visibleXmlWorkspaces;

            wsXmlScheme.VisibilityStatus = visibleXmlWorkspaces == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            wsXmlScheme.IsEnabled = visibleXmlWorkspaces;

            // Disabling online services or paid translation hides and disables the translation
            // workspace. Disabling AI or online services does the same for the chat workspace.
            if (((Hnc.Controls.Framework)HwpApp.Framework).IsOption("DisableOnlineService") ||
                ((Hnc.Controls.Framework)HwpApp.Framework).IsOption("DisableUsesPaidTrans"))
            {
                if (wsTranslate != null)
                {
                    wsTranslate.IsEnabled = false;
                    wsTranslate.VisibilityStatus = AttrType.Visibility.Hide;
                }
            }
            if (((Hnc.Controls.Framework)HwpApp.Framework).IsOption("DisableAIService") ||
                ((Hnc.Controls.Framework)HwpApp.Framework).IsOption("DisableOnlineService"))
            {
                if (wsOfficeTalk != null)
                {
                    wsOfficeTalk.IsEnabled = false;
                    wsOfficeTalk.VisibilityStatus = AttrType.Visibility.Hide;
                }
            }            
        }

        /// <summary>
        /// Applies the private culture fonts to the frame only when IsContainExceptAll reports the
        /// ClearDocTab flag.
        /// </summary>
        public void UpdateTheme(int updateFlags)
        {
            if (!updateFlags.IsContainExceptAll(UpdateFlag.ClearDocTab))
                return;

            (HwpApp.ControlEngine as OfficeControlEngine).CultureFontManager.SetPrivateFontToFrame();
        }

        /// <summary>
        /// Returns the window under the point only when it is the view of a docked distance or
        /// master-page workspace. Floating workspaces and any other window give IntPtr.Zero.
        /// </summary>
        public override IntPtr HitTestWorkspace(POINT point)
        {
            IntPtr handle = NativeMethods.WindowFromPoint((System.Drawing.Point)point);
            if (handle != IntPtr.Zero)
            {
                if (wsDistance != null &&
                    wsDistance.Workspace != null &&
                    wsDistance.Workspace.Floating == false &&
                    (wsDistance as DistanceWS).GetViewHandle() == handle)
                {
                    return handle;
                }
                if (wsMasterPage != null &&
                    wsMasterPage.Workspace != null &&
                    wsMasterPage.Workspace.Floating == false &&
                    (wsMasterPage as MasterPageWS).GetViewHandle() == handle)
                {
                    return handle;
                }
            }

            return IntPtr.Zero;
        }
        #endregion


        #region Statusbar

        /// <summary>
        /// Recursive search of the status-bar panel. It returns null when the panel is missing, and
        /// otherwise returns whatever Find gives for the id.
        /// </summary>
        private View FindStatusBar(string id)
        {
            if (FrameWindow.StatusBarPanel == null)
            {
                return null;
            }
            return FrameWindow.StatusBarPanel.Find(id, true /* recursive */);
                    
        }
        
        private void InitStatusbar()
        {
            statusbarPageInfo = null;
            statusbarColumnNo = null;
            statusbarSeparator1 = null;
            statusbarLineInfo = null;
            statusbarCharUnit = null;
            statusbarSeparator2 = null;
            statusbarCharacterInfo = null;
            statusbarSeparator3 = null;
            statusbarControlInfo = null;
            statusbarSeparator4 = null;
            statusbarViewType = null;
            statusbarSeparator5 = null;
            statusbarOver = null;
            statusbarSeparator6 = null;
            statusbarTrackChange = null;
            statusbarSeparator7 = null;
            statusbarTypingSpeed = null;
            statusbarSeparator12 = null;
            statusbarMacroPause = null;
            statusbarMacroStop = null;
            statusbarSeparator8 = null;
            statusbarCapslock = null;
            statusbarLayout = null;
            statusbarFitWidth = null;
            statusbarFitPage = null;
            statusbarSeparator10 = null;
            statusbarZoomDec = null;
            statusbarSlider = null;
            statusbarZoomInc = null;
            statusbarZoomDlg = null;
            statusbarAddOnCount = null;
        }

        /// <summary>
        /// Runs only while the status-bar manager is dirty, and clears that flag at the end. Cached
        /// views are reset on a ClearDocTab update, and any view still null is looked up again, so
        /// items that appear later are picked up.
        /// </summary>
        public override void UpdateStatusbar(int updateFlags)
        {
            if (updateFlags.IsContainExceptAll(UpdateFlag.ClearDocTab))
            {
                InitStatusbar();
            }
            if (StatusbarManager.Dirty == false)
            {
                return;
            }

            // Each item is looked up by id only while its field is null. The visibility lines
            // below skip items that are still missing.
            if (statusbarPageInfo == null)
            {
                statusbarPageInfo = FindStatusBar("IDC_StatusBarPageInfo");
            }
            if (statusbarColumnNo == null)
            {
                statusbarColumnNo = FindStatusBar("IDC_StatusBarColumnNo");
            }
            if (statusbarSeparator1 == null)
            {
                statusbarSeparator1 = FindStatusBar("IDC_StatusBarSeparator1");
            }
            if (statusbarLineInfo == null)
            {
                statusbarLineInfo = FindStatusBar("IDC_StatusBarLineInfo");
            }
            if (statusbarCharUnit == null)
            {
                statusbarCharUnit = FindStatusBar("IDC_StatusBarCharUnit");
            }
            if (statusbarSeparator2 == null)
            {
                statusbarSeparator2 = FindStatusBar("IDC_StatusBarSeparator2");
            }

            if (statusbarCharacterInfo == null)
            {
                statusbarCharacterInfo = FindStatusBar("IDC_StatusBarCharacterInfo");
            }
            if (statusbarSeparator3 == null)
            {
                statusbarSeparator3 = FindStatusBar("IDC_StatusBarSeparator3");
            }

            if (statusbarControlInfo == null)
            {
                statusbarControlInfo = FindStatusBar("IDC_StatusBarControlInfo");
            }
            if (statusbarSeparator4 == null)
            {
                statusbarSeparator4 = FindStatusBar("IDC_StatusBarSeparator4");
            }

            if (statusbarViewType == null)
            {
                statusbarViewType = FindStatusBar("IDC_StatusBarViewType");
            }
            if (statusbarSeparator5 == null)
            {
                statusbarSeparator5 = FindStatusBar("IDC_StatusBarSeparator5");
            }

            if (statusbarOver == null)
            {
                statusbarOver = FindStatusBar("IDC_StatusBarOver");
            }
            if (statusbarSeparator6 == null)
            {
                statusbarSeparator6 = FindStatusBar("IDC_StatusBarSeparator6");
            }

            if (statusbarTrackChange == null)
            {
                statusbarTrackChange = FindStatusBar("IDC_StatusBarTrackChange");
            }
            if (statusbarSeparator7 == null)
            {
                statusbarSeparator7 = FindStatusBar("IDC_StatusBarSeparator7");
            }

            if (statusbarTypingSpeed == null)
            {
                statusbarTypingSpeed = FindStatusBar("IDC_StatusBarTypingSpeed");
            }
            if (statusbarSeparator12 == null)
            {
                statusbarSeparator12 = FindStatusBar("IDC_StatusBarSeparator12");
            }

            if (statusbarMacroPause == null)
            {
                statusbarMacroPause = FindStatusBar("IDC_StatusBarMacroPause");
            }
            if (statusbarMacroStop == null)
            {
                statusbarMacroStop = FindStatusBar("IDC_StatusBarMacroStop");
            }
            if (statusbarSeparator8 == null)
            {
                statusbarSeparator8 = FindStatusBar("IDC_StatusBarSeparator8");
            }
            if (statusbarCapslock == null)
            {
                statusbarCapslock = FindStatusBar("IDC_StatusBarCapslock");
            }

            if (statusbarLayout == null)
            {
                statusbarLayout = FindStatusBar("IDC_StatusBarLayout");
            }
            if (statusbarFitWidth == null)
            {
                statusbarFitWidth = FindStatusBar("IDC_StatusBarFitWidth");
            }
            if (statusbarFitPage == null)
            {
                statusbarFitPage = FindStatusBar("IDC_StatusBarFitPage");
            }

            if (statusbarSlider == null)
            {
                statusbarSlider = FindStatusBar("IDC_StatusBarSlider");
            }

            if (statusbarZoomDec == null)
            {
                statusbarZoomDec = FindStatusBar("IDC_StatusBarZoomDec");
            }
            if (statusbarZoomInc == null)
            {
                statusbarZoomInc = FindStatusBar("IDC_StatusBarZoomInc");
            }
            if (statusbarZoomDlg == null)
            {
                statusbarZoomDlg = FindStatusBar("IDC_StatusBarZoomDlg");
            }
            if (statusbarSeparator10 == null)
            {
                statusbarSeparator10 = FindStatusBar("IDC_StatusBarSeparator10");
            }
            if (statusbarAddOnCount == null)
            {
                statusbarAddOnCount = FindStatusBar("IDC_StatusBarAddOnCount");
            }

            // Visibility of each item is read from the manager by its name.
            bool pageInfoVisibility = StatusbarManager.GetVisible("PageInfo");
            bool columnNoVisibility = StatusbarManager.GetVisible("ColumnNo");
            bool lineInfoVisibility = StatusbarManager.GetVisible("LineInfo");
            bool charUnitVisibility = StatusbarManager.GetVisible("CharUnit");
            bool characterInfoVisibility = StatusbarManager.GetVisible("CharacterInfo");
            bool controlInfoVisibility = StatusbarManager.GetVisible("ControlInfo");
            bool viewTypeVisibility = StatusbarManager.GetVisible("ViewType");
            bool overVisibility = StatusbarManager.GetVisible("Over");
            bool trackChangeVisibility = StatusbarManager.GetVisible("TrackChange");
            bool typingSpeedVisibility = StatusbarManager.GetVisible("TypingSpeed");
            bool macroPauseVisibility = StatusbarManager.GetVisible("MacroPause");
            StatusbarManager.GetVisible("Caps");
            bool macroStopVisibility = StatusbarManager.GetVisible("MacroStop");
            bool oPresentationViewTypeVisibilityLUS = StatusbarManager.GetVisible("ViewMode");
            bool zoomSliderVisibility = StatusbarManager.GetVisible("ZoomSlider");
            bool zoomInfoVisibility = StatusbarManager.GetVisible("ZoomInfo");
            bool addOnInfoVisibility = StatusbarManager.GetVisible("AddOnInfo");

            if (statusbarPageInfo != null)
            {
                statusbarPageInfo.Visibility = pageInfoVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarColumnNo != null)
            {
                statusbarColumnNo.Visibility = columnNoVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            // Each separator is shown when any item it follows is visible. Example: hidden page
            // info with a visible column number still shows separator 1.
            if (statusbarSeparator1 != null)
            {
                statusbarSeparator1.Visibility = (pageInfoVisibility || columnNoVisibility) ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarLineInfo != null)
            {
                statusbarLineInfo.Visibility = lineInfoVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarCharUnit != null)
            {
                statusbarCharUnit.Visibility = charUnitVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator2 != null)
            {
                statusbarSeparator2.Visibility = (lineInfoVisibility || charUnitVisibility) ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarCharacterInfo != null)
            {
                statusbarCharacterInfo.Visibility = characterInfoVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator3 != null)
            {
                statusbarSeparator3.Visibility = characterInfoVisibility ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarControlInfo != null)
            {
                statusbarControlInfo.Visibility = controlInfoVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator4 != null)
            {
                statusbarSeparator4.Visibility = controlInfoVisibility ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarViewType != null)
            {
                statusbarViewType.Visibility = viewTypeVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator5 != null)
            {
                statusbarSeparator5.Visibility = viewTypeVisibility ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarOver != null)
            {
                statusbarOver.Visibility = overVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator6 != null)
            {
                statusbarSeparator6.Visibility = overVisibility ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarTrackChange != null)
            {
                statusbarTrackChange.Visibility = trackChangeVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator7 != null)
            {
                statusbarSeparator7.Visibility = trackChangeVisibility ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarTypingSpeed != null)
            {
                statusbarTypingSpeed.Visibility = typingSpeedVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator12 != null)
            {
                statusbarSeparator12.Visibility = typingSpeedVisibility ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarMacroPause != null)
            {
                statusbarMacroPause.Visibility = macroPauseVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarMacroStop != null)
            {
                statusbarMacroStop.Visibility = macroStopVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator8 != null)
            {
                statusbarSeparator8.Visibility = (macroPauseVisibility || macroStopVisibility) ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            // Layout, fit-width, fit-page and separator 10 follow the ViewMode entry. The zoom
            // buttons and slider follow ZoomSlider, and the zoom dialog follows ZoomInfo.
            if (statusbarLayout != null)
            {
                statusbarLayout.Visibility = oPresentationViewTypeVisibilityLUS == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarFitWidth != null)
            {
                statusbarFitWidth.Visibility = oPresentationViewTypeVisibilityLUS == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarFitPage != null)
            {
                statusbarFitPage.Visibility = oPresentationViewTypeVisibilityLUS == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSlider != null)
            {
                statusbarSlider.Visibility = zoomSliderVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarZoomDec != null)
            {
                statusbarZoomDec.Visibility = zoomSliderVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarZoomInc != null)
            {
                statusbarZoomInc.Visibility = zoomSliderVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarZoomDlg != null)
            {
                statusbarZoomDlg.Visibility = zoomInfoVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarSeparator10 != null)
            {
                statusbarSeparator10.Visibility = (oPresentationViewTypeVisibilityLUS) == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }
            if (statusbarAddOnCount != null)
            {
                statusbarAddOnCount.Visibility = addOnInfoVisibility == true ? AttrType.Visibility.Show : AttrType.Visibility.Hide;
            }

            StatusbarManager.Dirty = false;
        }
        #endregion

        /// <summary>
        /// Forwards the flags to the script workspace only after FindAllWorkspaces has cached it.
        /// </summary>
        public void UpdateScriptWS(int updateFlags)
        {
            if (wsScript != null)
            {
                (wsScript as ScriptWS).UpdateScriptSite(updateFlags);
            }
        }


        /// <summary>
        /// Maps the document's target program to the name passed to the compat manager. Any value
        /// not listed gives none.
        /// </summary>
        private string GetCompatModeString(uint compatMode)
        {
            if (compatMode == (int)Hwp.Dlg.HwpDef.HwpCompatibleDocTargetProgram.SETTING_HWP70)
                return "hwp70";
            else if (compatMode == (int)Hwp.Dlg.HwpDef.HwpCompatibleDocTargetProgram.SETTING_MSWORD)
                return "word";
            else if (compatMode == (int)Hwp.Dlg.HwpDef.HwpCompatibleDocTargetProgram.SETTING_HUNMIN)
                return "hunmin";
            else
                return "none";
        }

        /// <summary>
        /// Registers the frame with the compat manager only for Tools or Options updates, using the
        /// active document's target program.
        /// </summary>
        private void UpdateCompatManager(int updateFlags)
        {
            if (!updateFlags.IsContainExceptAll(UpdateFlag.Tools) && !updateFlags.IsContainExceptAll(UpdateFlag.Options))
                return;

            string compatMode = GetCompatModeString(GetActiveDocument().GetCompatibleDocTargetProgram());
            HwpApp.ControlEngine.CompatManager.AddFrame(FrameWindow, compatMode);
        }

        /// <summary>
        /// Skips the refresh while the application is busy, the frame is closed, a document is
        /// loading or no layout manager exists. In those cases the pending FrameUpdateFlags stay
        /// queued for the next call.
        /// </summary>
        public override void Update(int updateFlags, FrameWindow.UpdatePriority updatePriority = FrameWindow.UpdatePriority.Immediate)
        {
            if (HwpApp.Instance.IsCrtBusy() != -1)
            {
                return;
            }
            if (FrameClosed)
            {
                return;
            }

            if (FrameProxy.IsDocumentLoading())
            {
                return;
            }

            if (LayoutManager == null)
            {
                return;
            }

            // Pending flags are merged in and cleared, so each queued flag is applied once.
            // Example: a pending Workspaces flag plus a call with MenuTab passes both bits to
            // every step below.
            updateFlags |= FrameUpdateFlags;
            FrameUpdateFlags = 0;

            UpdateCompatManager(updateFlags);

            // Steps run in this order: status bar, layout, menu tabs, caption, workspaces, theme,
            // updater and script workspace, all with the same merged flags.
            UpdateStatusbar(updateFlags);
            UpdateAppLayout(updateFlags);
            UpdateMenuTabs(updateFlags);
            UpdateCaption(updateFlags);
            UpdateWorkspaces(updateFlags);

            UpdateTheme(updateFlags);

            HwpApp.UpdaterManager.Update(updateFlags, updatePriority, true);

            UpdateScriptWS(updateFlags);
        }

        #endregion

        #region override virtual funcion

        public override void OnEndPreviewFrameMode()
        {
            RestoreNormalFrameMode();
        }

        /// <summary>
        /// Returns null when the active layout manager has no diff view, and otherwise that view's
        /// active document.
        /// </summary>
        public override HwpAppDocProxy GetDiffFrameAppDoc()
        {
            if (LayoutManager.DocDiff == null)
                return null;

            return LayoutManager.DocDiff.ActiveAppDocProxy;
        }

        /// <summary>
        /// Opens a new frame in diff mode, or in doc-tree mode when diffDoc is true, makes it
        /// current and starts the comparison there. It returns null when the frame manager does not
        /// return an editor frame.
        /// </summary>
        public override HwpFrameProxy OnDiffDocs(string srcpath, string targetpath, bool splitview, bool diffDoc)
        {
            Hwp.Dlg.HwpDef.FrameModeFlag mode = HwpDef.FrameModeFlag.FrameModeFlag_Diff;
            if (diffDoc)
            {
                mode = HwpDef.FrameModeFlag.FrameModeFlag_DocTree;
            }
            HwpEditorFrame frame = HwpFrameManager.Instance.CreateFrame(mode, true, true) as HwpEditorFrame;
            if (frame == null)
            {
                return null;
            }
            
            HwpFrameManager.Instance.Current = frame;
            frame.StartDiffFrameMode(splitview);

            return frame.FrameProxy;
        }

        /// <summary>
        /// Only the script, attribute and translate action ids map to workspaces, and any other id
        /// does nothing.
        /// </summary>
        public override void ShowWorkSpace(int aid, bool show)
        {
            string workspace = null;

            const int HWPUserAction_ScriptWS = 34616;
            const int HWPUserAction_AttrWS = 34615;
            const int HWPUserAction_TranslateWS = 34628;

            switch (aid)
            {
                case HWPUserAction_ScriptWS:
                    {
                        workspace = "IDC_WS_Script";
                        break;
                    }
                case HWPUserAction_AttrWS:
                    {
                        workspace = "IDC_WS_Attribute";
                        break;
                    }
                case HWPUserAction_TranslateWS:
                    {
                        workspace = "IDC_WS_Translate";
                        break;
                    }
            }
            if (workspace != null)
            {
                WorkspaceItem wsOptionItem = FrameWindow.WorkspaceManager.Find(workspace, false) as WorkspaceItem;

                if (show)
                {
                    wsOptionItem.VisibilityStatus = AttrType.Visibility.Show;
                }
                else
                {
                    wsOptionItem.VisibilityStatus = AttrType.Visibility.Hide;
                }
            }
        }

        public override void OnStartPreviewFrameMode(HncParameterSet set, bool isMailMerge, HwpDocProxy docProxy)
        {
            StartPreviewFrameMode(set, isMailMerge, docProxy);
        }

        /// <summary>
        /// The attribute and script action ids map to their workspaces, and any other id searches
        /// with an empty id. The result is true only when an item is found and its status is Show.
        /// </summary>
        public override bool OnIsShowWorkspaceItem(int aid)
        {
            string workspace = "";
            const int optionWorkspaceIDC = 34615;
            const int ScriptWorkspaceIDC = 34616;

            if (aid == optionWorkspaceIDC)
            {
                workspace = "IDC_WS_Attribute";
            }
            else if (aid == ScriptWorkspaceIDC)
            {
                workspace = "IDC_WS_Script";
            }

            WorkspaceItem item = FrameWindow.WorkspaceManager.Find(workspace, false) as WorkspaceItem;
            return (item != null && item.VisibilityStatus == AttrType.Visibility.Show);
        }

        /// <summary>
        /// Returns the cached flag instead of querying the launcher.
        /// </summary>
        public override bool OnIsShowLauncher()
        {
            return isVisibleLauncher;
        }

        #endregion
        #endregion

        #region OwnerDraw 

        /// <summary>
        /// Each owner-draw query below returns an empty result, such as null, a zero handle, false
        /// or an empty string, when FrameProxy is null. The image queries do the same when its
        /// image manager is missing.
        /// </summary>
        public override HwpUIHelper GetUIHelper()
        {
            if (FrameProxy == null)
            {
                return null;
            }
            return FrameProxy.GetUIHelper();
        }

        /// <summary>
        /// 자동 저장 문서 불러오기
        /// </summary>
        public override void LoadAutoSaveFiles()
        {
            FrameProxy.LoadAutoSaveFiles();
        }

        public override IntPtr GetOwnerDrawItem(int ctrlId, int groupIndex, int itemIndex, int imageWidth, int imageHeight, int hash)
        {
            if (FrameProxy == null)
            {
                return IntPtr.Zero;
            }
            HwpUIImageManager man = FrameProxy.GetUIImageManager();
            if (man != null)
            {
                return man.GetDrawItem(ctrlId, groupIndex, itemIndex, imageWidth, imageHeight, hash);
            }
            return IntPtr.Zero;
        }

        public override IntPtr GetOwnerDrawItem(string eqScript, int imageWidth, int imageHeight)
        {
            if (FrameProxy == null)
            {
                return IntPtr.Zero;
            }
            HwpUIImageManager man = FrameProxy.GetUIImageManager();
            if (man != null)
            {
                return man.GetDrawItem(eqScript, imageWidth, imageHeight);
            }
            return IntPtr.Zero;
        }


        public override IntPtr GetFilePreviewImage(string filepath, int width, int height, ref int imageWidth, ref int imageHeight)
        {
            if (FrameProxy == null)
            {
                return IntPtr.Zero;
            }
            HwpUIImageManager man = FrameProxy.GetUIImageManager();
            if (man != null)
            {
                return man.GetFilePreviewImage(filepath, width, height, ref imageWidth, ref imageHeight);
            }
            return IntPtr.Zero;
        }

        public override bool IsResetOwnerDraw(int ctrlId, int groupIndex, int itemIndex, int imageWidth, int imageHeight, int hash)
        {
            if (FrameProxy == null)
            {
                return false;
            }
            HwpUIImageManager man = FrameProxy.GetUIImageManager();
            if (man != null)
            {
                return man.IsResetOwnerDraw(ctrlId, groupIndex, itemIndex, imageWidth, imageHeight, hash);
            }
            return false;
        }

        /// <summary>
        /// Only FrameProxy is checked here. The UI helper it returns is used directly for the item
        /// name.
        /// </summary>
        public override string GetOwnerDrawItemCaption(int ctrlId, int groupIndex, int itemIndex)
        {
            if (FrameProxy == null)
            {
                return "";
            }
            HwpUIHelper helper = FrameProxy.GetUIHelper();
            return helper.GetItemName(ctrlId, groupIndex, itemIndex);
        }
        #endregion

        /// <summary>
        /// Base visible-tab mask for the default layout. UpdateMenuTabs copies it into an int that
        /// FrameProxy may extend with contextual and mode tabs.
        /// </summary>
        private static Hwp.Dlg.HwpDef.MenuTabID normalMenuTabIds = (Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_File | 
                                                                    Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Edit |
                                                                    Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_View |
                                                                    Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Insert |
                                                                    Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Format | 
                                                                    Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Page | 
                                                                    Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Security | 
                                                                    Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Review | 
                                                                    Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Tool);
		/// <summary>
		/// Mask for the MS2016 layout. Compared with the normal mask it leaves out Format, Security
		/// and Tool, and adds References.
		/// </summary>
		private static Hwp.Dlg.HwpDef.MenuTabID ms2016MenuTabIds = (Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_File |
                                                                      Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Edit |
                                                                      Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_View |
                                                                      Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Insert |
                                                                      Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Page |
                                                                      Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_Review |
                                                                      Hwp.Dlg.HwpDef.MenuTabID.MenuTabID_References);
    }
}
