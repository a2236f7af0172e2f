/*
 * Builds the application's command table by registering a fixed list of named UI commands, one Set
 * call per command, in a single pass through InitCommands. Construction does nothing, so the table
 * exists only after InitCommands has run. Most entries pair a command name with a string
 * identifier and a numeric code, followed by three integers. Some entries omit the string
 * identifier and go through a shorter Set overload that takes the name, the numeric code and the
 * three integers. Several different names share one string identifier and numeric code, so a
 * maintainer cannot treat the numeric code as a unique key for commands.
 */
using Hnc.Frame;

namespace Hwp
{
    #region HwpCommandManager
    /// <summary>
    /// Implements the IAppCommandManager interface.
    /// </summary>
    internal sealed partial class HwpCommandManager : IAppCommandManager, IAppDRMManager
    {
        #region Constructors
        /// <summary>
        /// Sets up no state, so a freshly built instance has no commands registered; InitCommands
        /// must be called before any lookup that expects the entries below.
        /// </summary>
        public HwpCommandManager() { }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Registers each command strictly in the order written, and no command name is repeated in
        /// the list, so reordering lines changes only registration order. The final argument is -1
        /// in every call. Entries with the string identifier use the five-value Set overload; the
        /// thirteen entries without one (the three Launcher commands, StatusBarCapslock,
        /// StatusBarZoomDec, StatusBarZoomInc, TitleBarFullScreen, TitleBarViewLarge, ParaNumberUI,
        /// BulletUI, ImageBulletUI, SelectAll and TextEffectNone) use the four-value overload.
        /// Seven of those pass -1 as the numeric code, while TitleBarFullScreen, SelectAll,
        /// TextEffectNone and the Launcher commands pass real codes. Pairs that share an
        /// identifier, code and flags include ZoomFit with StatusBarFitPage
        /// (HWPAID_VIEW_ZOOM_FIT_PAGE, 0x8702, 0, 32) and ZoomWidth with StatusBarFitWidth
        /// (0x8703).
        /// </summary>
        public void InitCommands()
        {
            // Bold
            Set("Bold", "HWPAID_CHAR_SHAPE_BOLD", 0x8503, 0, 32, -1);
            // CommunicatorWorkspace
            Set("CommunicatorWorkspace", "HWPAID_TBOX_TALRETEC_COMM", 0x8ff8, 0, -1, -1);
            // ContainsSelection
            Set("ContainsSelection", "HWPAID_SHAPE_OBJECT_SELECT", 0x8b88, 0, 32, -1);
            // Copy
            Set("Copy", "HWPAID_EDIT_COPY", 0x8491, 0, -1, -1);
            // CopyPropertyDlg
            Set("CopyPropertyDlg", "HWPAID_SHAPE_COPY_PASTE", 0x8610, 0, 32, -1);
            // Cut
            Set("Cut", "HWPAID_EDIT_CUT", 0x8490, 0, 32, -1);
            // DeleteCtrlMarkDlg
            Set("DeleteCtrlMarkDlg", "HWPAID_DELETE_CTRLS", 0x8719, 0, 32, -1);
            // FindDlg
            Set("FindDlg", "HWPAID_EDIT_FIND", 0x8400, 1, -1, -1);
            // FontDlg
            Set("FontDlg", "HWPAID_CHAR_SHAPE", 0x8500, 0, 32, -1);
            // FontNameCombo
            Set("FontNameCombo", "HWPAID_CHAR_SHAPE_TYPEFACE", 0xd184, 1, -1, -1);
            // FontSizeCombo
            Set("FontSizeCombo", "HWPAID_CHAR_SHAPE_HEIGHT_SPIN", 0xd18d, 1, -1, -1);
            // InsertPictureDlg
            Set("InsertPictureDlg", "HWPAID_INSERT_PICTURE", 0x87b0, 0, 32, -1);
            // InsertTableDlg
            Set("InsertTableDlg", "HWPAID_TABLE_CREATE_NEW", 0x8a80, 0, 32, -1);
            // Italic
            Set("Italic", "HWPAID_CHAR_SHAPE_ITALIC", 0x8504, 0, 32, -1);
            // LanguageCombo
            Set("LanguageCombo", "HWPAID_CHAR_SHAPE_LANGUAGE", 0xd185, 1, -1, -1);
            // LauncherContentsDownload
            Set("LauncherContentsDownload", 0xa02c, 1, 0, -1);
            // LauncherNetfficeOpen
            Set("LauncherNetfficeOpen", 0xa029, 1, 0, -1);
            // LauncherNewDocument
            Set("LauncherNewDocument", 0xa02b, 1, 0, -1);
            // LineSpaceCombo
            Set("LineSpaceCombo", "HWPAID_PARA_SHAPE_LINE_SPACING", 0xd20a, 1, -1, -1);
            // LockShapeObject
            Set("LockShapeObject", "HWPAID_SHAPE_OBJECT_LOCK", 0x8be1, 0, 32, -1);
            // MasterPageDlg
            Set("MasterPageDlg", "HWPAID_MASTER_PAGE", 0x8c80, 0, 64, -1);
            // MultiColumnDlg
            Set("MultiColumnDlg", "HWPAID_MULTI_COLUMN", 0x8650, 0, 32, -1);
            // New
            Set("New", "HWPAID_FILE_NEW", 0xd000, 1, 32, -1);
            // OpenDlg
            Set("OpenDlg", "HWPAID_FILE_OPEN", 0xd020, 1, -1, -1);
            // PageDirectionHoriz
            Set("PageDirectionHoriz", "HWPAID_PAGE_LANDSCAPE", 0xd286, 0, 32, -1);
            // PageDirectionVert
            Set("PageDirectionVert", "HWPAID_PAGE_PORTRAIT", 0xd287, 0, 32, -1);
            // ParaBoth
            Set("ParaBoth", "HWPAID_PARA_SHAPE_ALIGN_JUSTIFY", 0x8590, 0, 32, -1);
            // ParaCenter
            Set("ParaCenter", "HWPAID_PARA_SHAPE_ALIGN_CENTER", 0x8592, 0, 32, -1);
            // ParaDistribution
            Set("ParaDistribution", "HWPAID_PARA_SHAPE_ALIGN_FIT", 0x8594, 0, 32, -1);
            // ParaDivision
            Set("ParaDivision", "HWPAID_PARA_SHAPE_ALIGN_DIV", 0x8595, 0, 32, -1);
            // ParaDlg
            Set("ParaDlg", "HWPAID_PARA_SHAPE", 0x8580, 0, 32, -1);
            // ParaLeft
            Set("ParaLeft", "HWPAID_PARA_SHAPE_ALIGN_LEFT", 0x8591, 0, 32, -1);
            // ParaRight
            Set("ParaRight", "HWPAID_PARA_SHAPE_ALIGN_RIGHT", 0x8593, 0, 32, -1);
            // Paste
            Set("Paste", "HWPAID_EDIT_PASTE", 0x84a0, 1, 32, -1);
            // Preview
            Set("Preview", "HWPAID_FILE_PREVIEW", 0xd0d4, 0, -1, -1);
            // PrintDlg
            Set("PrintDlg", "HWPAID_FILE_PRINT", 0x8100, 0, -1, -1);
            // RecentFileList
            Set("RecentFileList", "HNCAID_RECENTFILE_LIST", 0xa028, 1, -1, -1);
            // Redo
            Set("Redo", "HWPAID_EDIT_REDO", 0x8481, 0, 32, -1);
            // Save
            Set("Save", "HWPAID_FILE_SAVE_S", 0xd0d9, 0, -1, -1);
            // SortTextDlg
            Set("SortTextDlg", "HWPAID_SORT", 0x8908, 0, 32, -1);
            // StatusBarAddOnCount
            Set("StatusBarAddOnCount", "HWPAID_INDICATOR_ADDONINFO", 0xd616, 0, -1, -1);
            // StatusBarCapslock
            Set("StatusBarCapslock", -1, 0, -1, -1);
            // StatusBarCharacterInfo
            Set("StatusBarCharacterInfo", "HWPAID_INDICATOR_CHARACTERINFO", 0xd615, 0, -1, -1);
            // StatusBarCharUnit
            Set("StatusBarCharUnit", "HWPAID_INDICATOR_CHARUNIT", 0xd60c, 0, -1, -1);
            // StatusBarColumnNo
            Set("StatusBarColumnNo", "HWPAID_INDICATOR_COLUMNNO", 0xd60a, 0, -1, -1);
            // StatusBarControlInfo
            Set("StatusBarControlInfo", "HWPAID_INDICATOR_CONTROLINFO", 0xd610, 0, -1, -1);
            // StatusBarFitPage
            Set("StatusBarFitPage", "HWPAID_VIEW_ZOOM_FIT_PAGE", 0x8702, 0, 32, -1);
            // StatusBarFitWidth
            Set("StatusBarFitWidth", "HWPAID_VIEW_ZOOM_FIT_WIDTH", 0x8703, 0, 32, -1);
            // StatusBarLayout
            Set("StatusBarLayout", "HWPAID_VIEW_OPTION_PAPER", 0x8714, 0, 32, -1);
            // StatusBarLineInfo
            Set("StatusBarLineInfo", "HWPAID_INDICATOR_LINEINFO", 0xd60b, 0, -1, -1);
            // StatusBarMacroPause
            Set("StatusBarMacroPause", "HWPAID_INDICATOR_MACRO_PAUSE", 0xd612, 0, -1, -1);
            // StatusBarMacroStop
            Set("StatusBarMacroStop", "HWPAID_INDICATOR_MACRO_STOP", 0xd613, 0, -1, -1);
            // StatusBarOver
            Set("StatusBarOver", "HWPAID_INDICATOR_OVER", 0xd60d, 0, -1, -1);
            // StatusBarPageInfo
            Set("StatusBarPageInfo", "HWPAID_INDICATOR_PAGEINFO", 0xd609, 0, -1, -1);
            // StatusBarSlider
            Set("StatusBarSlider", "HWPAID_VIEW_ZOOM", 0x8700, 0, 4, -1);
            // StatusBarTrackChange
            Set("StatusBarTrackChange", "HWPAID_INDICATOR_TRACKCHANGE", 0xd614, 0, -1, -1);
            // StatusBarViewType
            Set("StatusBarViewType", "HWPAID_INDICATOR_VIEWTYPE", 0xd608, 0, -1, -1);
            // StatusBarZoomDec
            Set("StatusBarZoomDec", -1, 0, 36, -1);
            // StatusBarZoomInc
            Set("StatusBarZoomInc", -1, 0, 36, -1);
            // StrikeOut
            Set("StrikeOut", "HWPAID_CHAR_SHAPE_STRIKEOUT", 0x8530, 0, -1, -1);
            // StyleCombo
            Set("StyleCombo", "HWPAID_STYLE_COMBO", 0xd202, 1, -1, -1);
            // TextFillColor
            Set("TextFillColor", "HWPAID_CHAR_SHAPE_TEXTCOLOR", 0xd183, 0, -1, -1);
            // TitleBarFullScreen
            Set("TitleBarFullScreen", 0xd320, 0, -1, -1);
            // TitleBarViewLarge
            Set("TitleBarViewLarge", -1, 0, -1, -1);
            // Underline
            Set("Underline", "HWPAID_CHAR_SHAPE_UNDERLINE", 0x8505, 0, -1, -1);
            // Undo
            Set("Undo", "HWPAID_EDIT_UNDO", 0x8480, 0, 32, -1);
            // UnLockShapeObjectAll
            Set("UnLockShapeObjectAll", "HWPAID_SHAPE_OBJECT_UNLOCK_ALL", 0x8be2, 0, 32, -1);
            // ZoomDec
            Set("ZoomDec", "HWPAID_FRAME_VIEW_ZOOM_RIBON_SHRINK", 0xd180, 0, 36, -1);
            // ZoomDlg
            Set("ZoomDlg", "HWPAID_VIEW_ZOOM", 0x8700, 0, 4, -1);
            // ZoomInc
            Set("ZoomInc", "HWPAID_FRAME_VIEW_ZOOM_RIBON_MAGNIFY", 0xd181, 0, 36, -1);
            // CharShapeSuperScript
            Set("CharShapeSuperScript", "HWPAID_CHAR_SHAPE_SUPERSCRIPT", 0x8511, 0, 32, -1);
            // CharShapeSubScript
            Set("CharShapeSubScript", "HWPAID_CHAR_SHAPE_SUBSCRIPT", 0x8512, 0, 32, -1);
            // ConvertCaseDlg
            Set("ConvertCaseDlg", "HWPAID_EDIT_CHANGE_CASE", 0x84c2, 0, 32, -1);
            // CharShapeSpacingIncrease
            Set("CharShapeSpacingIncrease", "HWPAID_CHAR_SHAPE_SPACING_INCREASE", 0x8517, 0, 32, -1);
            // CharShapeSpacingDecrease
            Set("CharShapeSpacingDecrease", "HWPAID_CHAR_SHAPE_SPACING_DECREASE", 0x8518, 0, 32, -1);
            // InsertDutmalDlg
            Set("InsertDutmalDlg", "HWPAID_INSERT_DUTMAL", 0x87a8, 0, 32, -1);
            // ComposeCharsDlg
            Set("ComposeCharsDlg", "HWPAID_COMPOSE_CHARS", 0x8790, 0, 32, -1);
            // NewParaNumber
            Set("NewParaNumber", "HWPAID_PUT_NEW_PARA_NUMBER", 0x85ed, 0, 32, -1);
            // IncreaseLevel
            Set("IncreaseLevel", "HWPAID_PARA_NUMBER_BULLET_LEVELUP", 0x85e5, 0, 32, -1);
            // DecreaseLevel
            Set("DecreaseLevel", "HWPAID_PARA_NUMBER_BULLET_LEVELDOWN", 0x85e6, 0, 32, -1);
            // IncreaseLeftMargin
            Set("IncreaseLeftMargin", "HWPAID_PARA_SHAPE_INCREASE_LEFT_MARGIN", 0x85b0, 0, 32, -1);
            // DecreaseLeftMargin
            Set("DecreaseLeftMargin", "HWPAID_PARA_SHAPE_DECREASE_LEFT_MARGIN", 0x85b1, 0, 32, -1);
            // ParaShapeIndentNegative
            Set("ParaShapeIndentNegative", "HWPAID_PARA_SHAPE_INDENT_NEGATIVE", 0x85c1, 0, 32, -1);
            // ParaShapeIndentPositive
            Set("ParaShapeIndentPositive", "HWPAID_PARA_SHAPE_INDENT_POSITIVE", 0x85c2, 0, 32, -1);
            // AddStyleDlg
            Set("AddStyleDlg", "HWPAID_STYLE_ADD_NEW", 0xd28f, 0, 32, -1);
            // FormatStyleTemplateDlg
            Set("FormatStyleTemplateDlg", "HWPAID_STYLE_TEMPLATE", 0x8678, 0, -1, -1);
            // FindReplaceDlg
            Set("FindReplaceDlg", "HWPAID_EDIT_REPLACE", 0x8410, 1, -1, -1);
            // OfficeTalkWorkspace
            Set("OfficeTalkWorkspace", "HWPAID_SHOW_OFFICETALK_TAB", 0xd0e9, 0, -1, -1);
            // TextBorder
            Set("TextBorder", "HWPAID_CHAR_SHAPE_TEXTBORDER_LINE_STYLE", 0xd18a, 0, -1, -1);
            // TextMarkerColor
            Set("TextMarkerColor", "HWPAID_MARKPEN_SHAPE_PENCOLOR", 0xd1e0, 0, -1, -1);
            // ParaNumberUI
            Set("ParaNumberUI", -1, 0, -1, -1);
            // BulletUI
            Set("BulletUI", -1, 0, -1, -1);
            // ImageBulletUI
            Set("ImageBulletUI", -1, 0, -1, -1);
            // ToggleOutlineNumber
            Set("ToggleOutlineNumber", "HWPAID_PUT_OUTLINE_NUMBER", 0x85e9, 0, -1, -1);
            // InsertColPrev
            Set("InsertColPrev", "HWPAID_TABLE_INSERT_LEFT_COLUMN", 0x8a8f, 0, 32, -1);
            // InsertColNext
            Set("InsertColNext", "HWPAID_TABLE_INSERT_RIGHT_COLUMN", 0x8a90, 0, 32, -1);
            // InsertRowPrev
            Set("InsertRowPrev", "HWPAID_TABLE_INSERT_UPPER_ROW", 0x8a91, 0, 32, -1);
            // InsertRowNext
            Set("InsertRowNext", "HWPAID_TABLE_INSERT_LOWER_ROW", 0x8a92, 0, 32, -1);
            // InsertShapeList
            Set("InsertShapeList", "HWPAID_IMGTILE_GROUP_SHAPE_OBJECT", 0xd23b, 1, -1, -1);
            // ConvertHanjaDlg
            Set("ConvertHanjaDlg", "HWPAID_INPUT_HANJA", 0x8783, 0, 32, -1);
            // ConvertKoreanDlg
            Set("ConvertKoreanDlg", "HWPAID_EDIT_TO_HANGUL", 0x84c0, 0, 32, -1);
            // SelectAll
            Set("SelectAll", 0x84b0, 0, 32, -1);
            // RemoveCol
            Set("RemoveCol", "HWPAID_TABLE_DELETE_COLUMN", 0x8a94, 0, 32, -1);
            // RemoveRow
            Set("RemoveRow", "HWPAID_TABLE_DELETE_ROW", 0x8a95, 0, 32, -1);
            // MergeCell
            Set("MergeCell", "HWPAID_TABLE_MERGE_CELL", 0x8a8d, 0, 32, -1);
            // ZoomFit
            Set("ZoomFit", "HWPAID_VIEW_ZOOM_FIT_PAGE", 0x8702, 0, 32, -1);
            // ZoomWidth
            Set("ZoomWidth", "HWPAID_VIEW_ZOOM_FIT_WIDTH", 0x8703, 0, 32, -1);
            // TextEffectNone
            Set("TextEffectNone", 0xb2af, 0, 32, -1);
            // ToggleParaNumber
            Set("ToggleParaNumber", "HWPAID_PUT_PARA_NUMBER", 0x85e7, 0, -1, -1);
            // ToggleBullet
            Set("ToggleBullet", "HWPAID_PUT_BULLET", 0x85e8, 0, -1, -1);
            // OpenFormatStyleWS
            Set("OpenFormatStyleWS", "HWPAID_HWPTAB_VIEW_STYLE", 0x873d, 0, -1, -1);
        }
        #endregion Public Methods
    }
    #endregion HwpCommandManager
}
