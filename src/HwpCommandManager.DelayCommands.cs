#if USING_SILVERLIGHT_OFFICECORE
using System.Windows;
using System.Windows.Controls;
#endif // USING_SILVERLIGHT_OFFICECORE
using Hnc.Frame;
using Hnc.Frame.Dlg;
using Hnc.Office.Dlg;

namespace Hwp
{
	internal sealed partial class HwpCommandManager : IAppCommandManager, IAppDRMManager
	{
        public void InitDelayCommands()
        {
            Set("DoEdit", -1, 0, -1);
            Set("CompatibleDocDlg", "HWPAID_COMPATIBLE_DOCUMENT", 34416, 0, -1);
            Set("TemplateDlg", "HWPAID_FILE_TEMPLATE", 53264, 1, -1);
            Set("DocInfoDlg", "HWPAID_FILE_SUMMARY", 32848, 0, -1);
            Set("LinkDocumentDlg", "HWPAID_FILE_LINKDOCUMENT", 32896, 0, -1);
            Set("WaterMarkDlg", "HWPAID_PR_OPT_WATERMARK", 33086, 0, -1);
            Set("SavePdfOptionDlg", "HWPAID_FILE_SAVE_AS_PDF_OPTION", 35232, 0, -1);
            Set("SendMailFileDlg", "HWPAID_FILE_SEND_MAIL_ATTACH", 32944, 0, -1);
            Set("SendMailTextDlg", "HWPAID_FILE_SEND_MAIL_TEXT", 32945, 0, -1);
            Set("SendBrowserDlg", "HWPAID_FILE_SEND_BROWSER_TEXT", 32946, 0, -1);
            Set("PrintToImage", "HWPAID_FILE_PRINT_TO_IMAGE", 33073, 0, -1);
            Set("SendWebServerDlg", "HWPAID_FILE_FTP_UPLOAD", 33411, 0, -1);
            Set("UserInfoOptionDlg", "HWPAID_FILE_LOAD_USER_INFO_FILE", 32963, 0, -1);
            Set("SaveAsDaisyDlg", "HWPAID_FILE_SAVE_AS_DAISY_XML", 53493, 0, -1);
            Set("ImportDaisyStyle", "HWPAID_IMPORT_DAISY_STYLE", 53494, 0, -1);
            Set("ConvertBrailleCode", "HWPAID_BRAILLE_CONVERT", 35264, 1, -1);
            Set("ConvertBrailleSelected", "HWPAID_BRAILLE_CONVERT_SELECTED", 35265, 0, -1);
            Set("ConvertBrailleSettingDlg", "HWPAID_BRAILLE_SETTING", 35266, 0, -1);

            Set("FileVersionInfoDlg", "HWPAID_FILE_VERSION_INFO", 33008, 1, -1);
            Set("FileDiffDlg", "HWPAID_FILE_DIFF", 33004, 1, -1);

            Set("PrivateInfoPasswordChangeDlg", "HWPAID_PRIVATE_INFO_CHANGE_PASSWORD", 35216, 0, 32);
            Set("SearchPrivateInfoDlg", "HWPAID_SEARCH_PRIVATE_INFO", 35217, 1, 32);
            Set("MarkPrivateInfoDlg", "HWPAID_MARK_PRIVATE_INFO", 35218, 0, 32);
            Set("DeletePrivateInfoMark", "HWPAID_DELETE_PRIVATE_INFO_MARK", 35219, 0, 32);
            Set("ReplacePrivateInfoDlg", "HWPAID_REPLACE_PRIVATE_INFO_DLG", 35228, 1, 32);
            Set("ReplacePrivateBlock", "HWPAID_REPLACE_PRIVATE_INFO", 35229, 0, 32);
            Set("PrivateInfoPasswordSettingDlg", "HWPAID_PRIVATE_INFO_SET_PASSWORD", 35220, 0, -1);
            Set("DeletePrivateInfoCurrentPos", "HWPAID_DELETE_PRIVATE_INFO_MARK_AT_CURRENT_POS", 35231, 0, 32);

            Set("DocSecurityDlg", "HWPAID_DOCUMENT_SECURITY", 35246, 0, -1);
            Set("FilePasswordDlg", "HWPAID_FILE_PASSWORD", 32880, 0, -1);
            Set("FilePasswordChangeDlg", "HWPAID_FILE_PASSWORD_CHANGE", 32967, 0, -1);
            Set("FileDistributeDlg", "HWPAID_FILE_DISTRIBUTE", 32882, 0, -1);
            Set("FileDistributeEditDlg", "HWPAID_FILE_DISTRIBUTE_EDIT", 32968, 1, -1);
            Set("FileDistributeChangeDlg", "HWPAID_FILE_DISTRIBUTE_CHANGE", 32969, 1, -1);
            Set("FileSaveAsCertEncDlg", "HWPAID_FILE_SAVE_AS_CERT_ENC", 36480, 0, -1);
            Set("FileSaveAsSecurityDocDlg", "HWPAID_FILE_SAVE_AS_CERT_DRM", 36484, 0, -1);
            Set("FileSaveAsCertSigDlg", "HWPAID_FILE_SAVE_AS_CERT_SIG", 36481, 0, -1);
            Set("CertSigValidateDlg", "HWPAID_CERT_SIG_VALIDATE", 36482, 0, -1);
            Set("RPasswordAskDlg", "HWPAID_FILE_RW_PASSWORD_ASK", 32947, 0, -1);
            Set("RWPasswordDlg", "HWPAID_FILE_RW_PASSWORD_NEW", 32948, 0, -1);
            Set("RWPasswordChangeDlg", "HWPAID_FILE_RW_PASSWORD_CHANGE", 32949, 0, -1);

            Set("XmlTemplateDlg", "HWPAID_FILE_XML_TEMPLATE", 32784, 1, -1);
            Set("XmlCheckValidate", "HWPAID_FILE_XML_CHECK_VALIDATE", 32785, 0, -1);
            Set("CreateXmlNodeDlg", "HWPAID_XML_CREATENODE", 32800, 0, -1);
            Set("UpdateXmlNode", "HWPAID_XML_UPDATENODE", 32801, 0, -1);
            Set("RepeatXmlNode", "HWPAID_XML_REPEATNODE", 32804, 0, -1);
            Set("XmlRepeatNodeLevel0", "HWPAID_XML_REPEATNODE_LEVEL0", 32805, 0, -1);
            Set("XmlRepeatNodeLevel1", "HWPAID_XML_REPEATNODE_LEVEL1", 32806, 0, -1);
            Set("XmlRepeatNodeLevel2", "HWPAID_XML_REPEATNODE_LEVEL2", 32807, 0, -1);
            Set("XmlRepeatNodeLevel3", "HWPAID_XML_REPEATNODE_LEVEL3", 32808, 0, -1);
            Set("XmlRepeatNodeLevel4", "HWPAID_XML_REPEATNODE_LEVEL4", 32809, 0, -1);
            Set("XmlRepeatNodeLevel5", "HWPAID_XML_REPEATNODE_LEVEL5", 32816, 0, -1);
            Set("XmlRepeatNodeLevel6", "HWPAID_XML_REPEATNODE_LEVEL6", 32817, 0, -1);
            Set("XmlRepeatNodeLevel7", "HWPAID_XML_REPEATNODE_LEVEL7", 32818, 0, -1);
            Set("XmlRepeatNodeLevel8", "HWPAID_XML_REPEATNODE_LEVEL8", 32819, 0, -1);
            Set("XmlRepeatNodeLevel9", "HWPAID_XML_REPEATNODE_LEVEL9", 32820, 0, -1);
            Set("DeleteXmlNode", "HWPAID_XML_DELETENODE", 32821, 0, -1);
            Set("XmlDeleteNodeLevel0", "HWPAID_XML_DELETENODE_LEVEL0", 32822, 0, -1);
            Set("XmlDeleteNodeLevel1", "HWPAID_XML_DELETENODE_LEVEL1", 32823, 0, -1);
            Set("XmlDeleteNodeLevel2", "HWPAID_XML_DELETENODE_LEVEL2", 32824, 0, -1);
            Set("XmlDeleteNodeLevel3", "HWPAID_XML_DELETENODE_LEVEL3", 32825, 0, -1);
            Set("XmlDeleteNodeLevel4", "HWPAID_XML_DELETENODE_LEVEL4", 32826, 0, -1);
            Set("XmlDeleteNodeLevel5", "HWPAID_XML_DELETENODE_LEVEL5", 32827, 0, -1);
            Set("XmlDeleteNodeLevel6", "HWPAID_XML_DELETENODE_LEVEL6", 32828, 0, -1);
            Set("XmlDeleteNodeLevel7", "HWPAID_XML_DELETENODE_LEVEL7", 32829, 0, -1);
            Set("XmlDeleteNodeLevel8", "HWPAID_XML_DELETENODE_LEVEL8", 32830, 0, -1);
            Set("XmlDeleteNodeLevel9", "HWPAID_XML_DELETENODE_LEVEL9", 32831, 0, -1);
            Set("RepeatXmlField", "HWPAID_XML_REPEATFIELDGROUP", 32835, 0, -1);
            Set("DeleteXmlField", "HWPAID_XML_DELETEFIELDGROUP", 32836, 0, -1);
            Set("SetXmlField", "HWPAID_XML_SETFIELDGROUP", 32832, 0, -1);
            Set("UnsetXmlField", "HWPAID_XML_UNSETFIELDGROUP", 32833, 0, -1);
            Set("ShowXmlField", "HWPAID_XML_SHOWFIELDGROUP", 32834, 0, -1);

            Set("MoveLeft", "HWPAID_MOVE_LEFT", 33784, 1, 32);
            Set("MoveRight", "HWPAID_MOVE_RIGHT", 33785, 1, 32);
            Set("MoveUp", "HWPAID_MOVE_UP", 33786, 1, 32);
            Set("MoveDown", "HWPAID_MOVE_DOWN", 33787, 1, 32);
            Set("MoveSelLeft", "HWPAID_MOVE_SEL_LEFT", 33788, 1, 32);
            Set("MoveSelRight", "HWPAID_MOVE_SEL_RIGHT", 33789, 1, 32);
            Set("MoveSelUp", "HWPAID_MOVE_SEL_UP", 33790, 1, 32);
            Set("MoveSelDown", "HWPAID_MOVE_SEL_DOWN", 33791, 1, 32);
            Set("MovePrevChar", "HWPAID_MOVE_PREV_CHAR", 33664, 1, 32);
            Set("MoveNextChar", "HWPAID_MOVE_NEXT_CHAR", 33665, 1, 32);
            Set("MovePrevPos", "HWPAID_MOVE_PREV_POS", 33666, 1, 32);
            Set("MoveNextPos", "HWPAID_MOVE_NEXT_POS", 33667, 1, 32);
            Set("MovePrevPosEx", "HWPAID_MOVE_PREV_POS_EX", 33668, 1, 32);
            Set("MoveNextPosEx", "HWPAID_MOVE_NEXT_POS_EX", 33669, 1, 32);
            Set("MovePrevWord", "HWPAID_MOVE_PREV_WORD", 33670, 1, 32);
            Set("MoveNextWord", "HWPAID_MOVE_NEXT_WORD", 33671, 1, 32);
            Set("MovePrevWordExceptBreak", "HWPAID_MOVE_PREV_WORD_EXCEPT_BREAK", 33698, 1, 32);
            Set("MoveNextWordExceptBreak", "HWPAID_MOVE_NEXT_WORD_EXCEPT_BREAK", 33699, 1, 32);
            Set("MoveWordBegin", "HWPAID_MOVE_WORD_BEGIN", 33672, 1, 32);
            Set("MoveWordEnd", "HWPAID_MOVE_WORD_END", 33673, 1, 32);
            Set("MoveDocumentBegin", "HWPAID_MOVE_DOCUMENT_BEGIN", 33674, 1, 32);
            Set("MoveDocumentEnd", "HWPAID_MOVE_DOCUMENT_END", 33675, 1, 32);
            Set("MoveLineBegin", "HWPAID_MOVE_LINE_BEGIN", 33676, 1, 32);
            Set("MoveLineEnd", "HWPAID_MOVE_LINE_END", 33677, 1, 32);
            Set("MoveParaBegin", "HWPAID_MOVE_PARA_BEGIN", 33678, 1, 32);
            Set("MoveParaEnd", "HWPAID_MOVE_PARA_END", 33679, 1, 32);
            Set("PrevPage", "HWPAID_MOVE_PAGE_UP", 33680, 1, 32);
            Set("NextPage", "HWPAID_MOVE_PAGE_DOWN", 33681, 1, 32);
            Set("MovePageBegin", "HWPAID_MOVE_PAGE_BEGIN", 33689, 1, 32);
            Set("MovePageEnd", "HWPAID_MOVE_PAGE_END", 33690, 1, 32);
            Set("MoveListBegin", "HWPAID_MOVE_LIST_BEGIN", 33682, 1, 32);
            Set("MoveListEnd", "HWPAID_MOVE_LIST_END", 33683, 1, 32);
            Set("MoveTopLevelBegin", "HWPAID_MOVE_TOP_LEVEL_BEGIN", 33684, 1, 32);
            Set("MoveTopLevelEnd", "HWPAID_MOVE_TOP_LEVEL_END", 33685, 1, 32);
            Set("MovePrevParaEnd", "HWPAID_MOVE_PREV_PARA_END", 33686, 1, 32);
            Set("MoveNextParaBegin", "HWPAID_MOVE_NEXT_PARA_BEGIN", 33687, 1, 32);
            Set("MovePrevParaBegin", "HWPAID_MOVE_PREV_PARA_BEGIN", 33688, 1, 32);
            Set("MoveSectionUp", "HWPAID_MOVE_SECTION_UP", 33691, 1, 32);
            Set("MoveSectionDown", "HWPAID_MOVE_SECTION_DOWN", 33692, 1, 32);
            Set("MoveParentList", "HWPAID_MOVE_PARENT_LIST", 33693, 1, 32);
            Set("MoveTopLevelList", "HWPAID_MOVE_TOP_LEVEL_LIST", 33694, 1, 32);
            Set("MoveRootList", "HWPAID_MOVE_ROOT_LIST", 33695, 1, 32);
            Set("MovePrevList", "HWPAID_MOVE_PREV_LIST", 33700, 1, 32);
            Set("MoveNextList", "HWPAID_MOVE_NEXT_LIST", 33701, 1, 32);
            Set("MoveSelPrevChar", "HWPAID_MOVE_SEL_PREV_CHAR", 33712, 1, 32);
            Set("MoveSelNextChar", "HWPAID_MOVE_SEL_NEXT_CHAR", 33713, 1, 32);
            Set("MoveSelPrevPos", "HWPAID_MOVE_SEL_PREV_POS", 33714, 1, 32);
            Set("MoveSelNextPos", "HWPAID_MOVE_SEL_NEXT_POS", 33715, 1, 32);
            Set("MoveSelPrevWord", "HWPAID_MOVE_SEL_PREV_WORD", 33718, 1, 32);
            Set("MoveSelNextWord", "HWPAID_MOVE_SEL_NEXT_WORD", 33719, 1, 32);
            Set("MoveSelWordBegin", "HWPAID_MOVE_SEL_WORD_BEGIN", 33720, 1, 32);
            Set("MoveSelWordEnd", "HWPAID_MOVE_SEL_WORD_END", 33721, 1, 32);
            Set("MoveSelDocumentBegin", "HWPAID_MOVE_SEL_DOCUMENT_BEGIN", 33722, 1, 32);
            Set("MoveSelDocumentEnd", "HWPAID_MOVE_SEL_DOCUMENT_END", 33723, 1, 32);
            Set("MoveSelLineBegin", "HWPAID_MOVE_SEL_LINE_BEGIN", 33724, 1, 32);
            Set("MoveSelLineEnd", "HWPAID_MOVE_SEL_LINE_END", 33725, 1, 32);
            Set("MoveSelParaBegin", "HWPAID_MOVE_SEL_PARA_BEGIN", 33726, 1, 32);
            Set("MoveSelParaEnd", "HWPAID_MOVE_SEL_PARA_END", 33727, 1, 32);
            Set("MoveSelPageUp", "HWPAID_MOVE_SEL_PAGE_UP", 33728, 1, 32);
            Set("MoveSelPageDown", "HWPAID_MOVE_SEL_PAGE_DOWN", 33729, 1, 32);
            Set("MoveSelListBegin", "HWPAID_MOVE_SEL_LIST_BEGIN", 33730, 1, 32);
            Set("MoveSelListEnd", "HWPAID_MOVE_SEL_LIST_END", 33731, 1, 32);
            Set("MoveSelTopLevelBegin", "HWPAID_MOVE_SEL_TOP_LEVEL_BEGIN", 33732, 1, 32);
            Set("MoveSelTopLevelEnd", "HWPAID_MOVE_SEL_TOP_LEVEL_END", 33733, 1, 32);
            Set("MoveSelPrevParaEnd", "HWPAID_MOVE_SEL_PREV_PARA_END", 33734, 1, 32);
            Set("MoveSelNextParaBegin", "HWPAID_MOVE_SEL_NEXT_PARA_BEGIN", 33735, 1, 32);
            Set("MoveSelPrevParaBegin", "HWPAID_MOVE_SEL_PREV_PARA_BEGIN", 33736, 1, 32);
            Set("MoveLineUp", "HWPAID_MOVE_LINE_UP", 33760, 1, 32);
            Set("MoveLineDown", "HWPAID_MOVE_LINE_DOWN", 33761, 1, 32);
            Set("MoveViewUp", "HWPAID_MOVE_VIEW_UP", 33762, 1, 32);
            Set("MoveViewDown", "HWPAID_MOVE_VIEW_DOWN", 33763, 1, 32);
            Set("MoveViewBegin", "HWPAID_MOVE_VIEW_BEGIN", 33764, 1, 32);
            Set("MoveViewEnd", "HWPAID_MOVE_VIEW_END", 33765, 1, 32);
            Set("MoveColumnBegin", "HWPAID_MOVE_COLUMN_BEGIN", 33768, 1, 32);
            Set("MoveColumnEnd", "HWPAID_MOVE_COLUMN_END", 33769, 1, 32);
            Set("MoveScrollPrev", "HWPAID_MOVE_SCROLL_PREV", 33770, 1, 32);
            Set("MoveScrollNext", "HWPAID_MOVE_SCROLL_NEXT", 33771, 1, 32);
            Set("MoveScrollUp", "HWPAID_MOVE_SCROLL_UP", 33772, 1, 32);
            Set("MoveScrollDown", "HWPAID_MOVE_SCROLL_DOWN", 33773, 1, 32);
            Set("MoveSelLineUp", "HWPAID_MOVE_SEL_LINE_UP", 33776, 1, 32);
            Set("MoveSelLineDown", "HWPAID_MOVE_SEL_LINE_DOWN", 33777, 1, 32);
            Set("MoveSelViewUp", "HWPAID_MOVE_SEL_VIEW_UP", 33778, 1, 32);
            Set("MoveSelViewDown", "HWPAID_MOVE_SEL_VIEW_DOWN", 33779, 1, 32);
            Set("Close", "HWPAID_MOVE_CLOSE_EX", 33697, 1, -1);
            Set("MoveClose", "HWPAID_MOVE_CLOSE", 33696, 0, -1);

            Set("TableMoveLeftCell", "HWPAID_TABLE_MOVE_LEFT_CELL", 35600, 1, 32);
            Set("TableMoveRightCell", "HWPAID_TABLE_MOVE_RIGHT_CELL", 35601, 1, 32);
            Set("TableMoveRightCellAppend", "HWPAID_TABLE_MOVE_RIGHT_CELL_APPEND", 35608, 1, 32);
            Set("TableMoveUpperCell", "HWPAID_TABLE_MOVE_UPPER_CELL", 35602, 1, 32);
            Set("TableMoveLowerCell", "HWPAID_TABLE_MOVE_LOWER_CELL", 35603, 1, 32);
            Set("TableMoveColBegin", "HWPAID_TABLE_MOVE_COL_BEGIN", 35604, 1, 32);
            Set("TableMoveColEnd", "HWPAID_TABLE_MOVE_COL_END", 35605, 1, 32);
            Set("TableMovePageUp", "HWPAID_TABLE_MOVE_PAGE_UP", 35607, 1, 32);
            Set("TableMovePageDown", "HWPAID_TABLE_MOVE_PAGE_DOWN", 35606, 1, 32);
            Set("TableResizeLeft", "HWPAID_TABLE_RESIZE_LEFT", 35616, 1, 32);
            Set("TableResizeRight", "HWPAID_TABLE_RESIZE_RIGHT", 35617, 1, 32);
            Set("TableResizeUp", "HWPAID_TABLE_RESIZE_UP", 35618, 1, 32);
            Set("TableResizeDown", "HWPAID_TABLE_RESIZE_DOWN", 35619, 1, 32);
            Set("TableResizeCellLeft", "HWPAID_TABLE_RESIZE_CELL_LEFT", 35620, 1, 32);
            Set("TableResizeCellRight", "HWPAID_TABLE_RESIZE_CELL_RIGHT", 35621, 1, 32);
            Set("TableResizeCellUp", "HWPAID_TABLE_RESIZE_CELL_UP", 35622, 1, 32);
            Set("TableResizeCellDown", "HWPAID_TABLE_RESIZE_CELL_DOWN", 35623, 1, 32);
            Set("TableResizeLineLeft", "HWPAID_TABLE_RESIZE_LINE_LEFT", 35624, 1, 32);
            Set("TableResizeLineRight", "HWPAID_TABLE_RESIZE_LINE_RIGHT", 35625, 1, 32);
            Set("TableResizeLineUp", "HWPAID_TABLE_RESIZE_LINE_UP", 35626, 1, 32);
            Set("TableResizeLineDown", "HWPAID_TABLE_RESIZE_LINE_DOWN", 35627, 1, 32);

            Set("InsertTableToChart", "HWPAID_INSERT_CHART", 35537, 0, -1);

            Set("UndoList", "HWPAID_EDIT_UNDO", 33920, 0, 32);
            Set("RedoList", "HWPAID_EDIT_REDO", 33921, 0, 32);
            Set("Clear", "HWPAID_EDIT_ERASE", 33938, 0, 32);
            Set("PasteSpecialDlg", "HWPAID_EDIT_PASTE_SPECIAL", 33953, 0, 32);
            Set("PasteExceptField", "HWPAID_EDIT_PASTE_EXCEPT_FIELD", 33954, 0, 32);
            Set("Select", "HWPAID_EDIT_SELECT", 33969, 0, 32);
            Set("SelectColumn", "HWPAID_EDIT_SELECT_COLUMN", 33970, 0, 32);
            Set("Delete", "HWPAID_EDIT_DELETE", 34016, 1, 32);
            Set("DeleteBack", "HWPAID_EDIT_DELETE_BACK", 34017, 1, 32);
            Set("DeleteLine", "HWPAID_EDIT_DELETE_LINE", 34018, 1, 32);
            Set("DeleteLineCurEnd", "HWPAID_EDIT_DELETE_LINE_CUR_END", 34022, 1, 32);
            Set("DeleteWord", "HWPAID_EDIT_DELETE_WORD", 34019, 1, 32);
            Set("DeleteWordBack", "HWPAID_EDIT_DELETE_WORD_BACK", 34020, 1, 32);
            Set("ToggleOverwrite", "HWPAID_EDIT_TOGGLE_OVERWRITE", 34023, 0, -1);
            Set("DeleteField", "HWPAID_EDIT_DELETE_FIELD", 34025, 0, 32);
            Set("Cancel", "HWPAID_EDIT_CANCEL", 34021, 1, 32);
            Set("ReleaseMouseHandler", -1, 1, 32);

            Set("StartSmartSearchPen", 35305, 1, 32);

            Set("ParaUp", "HWPAID_EDIT_PARA_UP", 34030, 0, 32);
            Set("ParaDown", "HWPAID_EDIT_PARA_DOWN", 34031, 0, 32);

            Set("RepeatFind", "HWPAID_EDIT_REPEAT_LAST_FIND", 33824, 0, -1);
            Set("ReverseFind", "HWPAID_EDIT_REPEAT_LAST_FIND_REVERSE", 33825, 0, -1);
            Set("ForwardFind", "HWPAID_EDIT_REPEAT_LAST_FIND_FORWARD", 33826, 0, -1);
            Set("BackwardFind", "HWPAID_EDIT_REPEAT_LAST_FIND_BACKWARD", 33827, 0, -1);
            Set("GotoDlg", "HWPAID_EDIT_GOTO", 33840, 0, 32);
            Set("GotoStyleDlg", "HWPAID_EDIT_GOTO_STYLE", 33841, 0, 32);
            Set("FindForeBackFind", "HWPAID_FIND_FOREBACK_FIND", 33845, 1, -1);
            Set("FindForeBackPage", "HWPAID_FIND_FOREBACK_PAGE", 33846, 0, -1);
            Set("FindForeBackSection", "HWPAID_FIND_FOREBACK_SECTION", 33847, 0, -1);
            Set("FindForeBackLine", "HWPAID_FIND_FOREBACK_LINE", 33848, 0, -1);
            Set("FindForeBackStyle", "HWPAID_FIND_FOREBACK_STYLE", 33849, 0, -1);
            Set("FindForeBackCtrl", "HWPAID_FIND_FOREBACK_CTRL", 33850, 0, -1);
            Set("FindForeBackBookmark", "HWPAID_FIND_FOREBACK_BOOKMARK", 33851, 0, -1);
            Set("FindForeBackSelectCtrl", "HWPAID_FIND_FOREBACK_SELECT_CTRL", 33852, 0, -1);
            Set("ConvertOptGugyulToHangul", "HWPAID_EDIT_OPT_GUGYUL_TO_HANGUL", 34029, 0, 32);
            Set("ConvertJianfanDlg", "HWPAID_EDIT_JIANFAN", 33989, 0, 32);
            Set("ConvertJapaneseDlg", "HWPAID_EDIT_CHANGE_KANA", 33988, 0, 32);
            Set("ConvertFullHalfWidthDlg", "HWPAID_EDIT_CHANGE_FULL_HALF_WIDTH", 33987, 0, 32);
            Set("ReturnPrevPos", "HWPAID_RETURN_PREV_POS", 34024, 0, -1);

            Set("EnglishUp", "HWPAID_SEC_TEXT_VERT_ALL", 53897, 0, -1);
            Set("EnglishDown", "HWPAID_SEC_TEXT_VERT", 53896, 0, -1);
            Set("HorizText", "HWPAID_SEC_TEXT_HORZ", 53898, 0, -1);

            Set("DeleteDutmal", "HWPAID_DELETE_DUTMAL", 34729, 0, 32);
            Set("ModifyDutmal", "HWPAID_MODIFY_DUTMAL", 34001, 0, 32);
            Set("ModifyChCompose", "HWPAID_MODIFY_CHCOMPOSE", 34002, 0, 32);

            Set("ObjectPropertyDlg", "HWPAID_OBJECT_PROPERTY", 34000, 0, 32);
            Set("PictureObjectPropertyDlg", "HWPAID_OBJECT_PROPERTY", 34000, 0, 32);
            Set("ModifyDlg", "HWPAID_MODIFY_CTRL", 34015, 1, 32);
            Set("LineStyleOptionDlg", "HWPAID_MODIFY_LINE_PROPERTY", 34004, 0, 32);
            Set("ShapeShadingDlg", "HWPAID_MODIFY_FILL_PROPERTY", 34003, 0, 32);
            Set("FillShapeOtherDlg", "HWPAID_SHAPE_FILL_OTH", 34005, 0, 32);

            Set("PictureEffectOptionDlg", "HWPAID_MODIFY_IMAGE_PROPERTY", 34041, 0, 32);
            Set("MarginOptionDlg", "HWPAID_MODIFY_MARGIN_PROPERTY", 34042, 0, 32);
            Set("PictureShadowOptionDlg", "HWPAID_MODIFY_PICTURE_SHADOW_PROPERTY", 34044, 0, 32);
            Set("PictureReflectionOptionDlg", "HWPAID_MODIFY_PICTURE_REFLECTION_PROPERTY", 34045, 0, 32);
            Set("PictureGlowOptionDlg", "HWPAID_MODIFY_PICTURE_GLOW_PROPERTY", 34046, 0, 32);
            Set("PictureSoftEdgeOptionDlg", "HWPAID_MODIFY_PICTURE_SOFT_EDGE_PROPERTY", 34047, 0, 32);

            Set("TextArtPropertyDlg", "HWPAID_MODIFY_TEXTART_PROPERTY", 53571, 0, 32);
            Set("TextArtShadowDlg", "HWPAID_MODIFY_TEXTART_SHADOW_PROPERTY", 53572, 0, 32);

            Set("ShapeShadowOptionDlg", "HWPAID_MODIFY_SHADOW_PROPERTY", 53573, 0, 32);

            Set("GoToObject", "HWPAID_SELECT_CTRL_REVERSE", 33999, 0, -1);
            Set("GoToPrevObject", "HWPAID_SELECT_CTRL_FRONT", 33998, 0, -1);

            Set("CharShapeNormal", "HWPAID_CHAR_SHAPE_NORMAL", 34050, 0, 32);
            Set("CharShapeOutline", "HWPAID_CHAR_SHAPE_OUTLINE", 34055, 0, 32);
            Set("CharShapeShadow", "HWPAID_CHAR_SHAPE_SHADOW", 34056, 0, 32);
            Set("CharShapeEmboss", "HWPAID_CHAR_SHAPE_EMBOSS", 34057, 0, 32);
            Set("CharShapeEngrave", "HWPAID_CHAR_SHAPE_ENGRAVE", 34064, 0, 32);
            Set("CharShapeSuperSubScript", "HWPAID_CHAR_SHAPE_SUPER_SUB_SCRIPT", 34075, 0, 32);
            Set("IncreaseFontSize", "HWPAID_CHAR_SHAPE_HEIGHT_INCREASE", 34067, 0, 32);
            Set("DecreaseFontSize", "HWPAID_CHAR_SHAPE_HEIGHT_DECREASE", 34068, 0, 32);
            Set("IncreaseFontWidth", "HWPAID_CHAR_SHAPE_WIDTH_INCREASE", 34069, 0, 32);
            Set("DecreaseFontWidth", "HWPAID_CHAR_SHAPE_WIDTH_DECREASE", 34070, 0, 32);
            Set("CharShapeNextFaceName", "HWPAID_CHAR_SHAPE_NEXT_FACENAME", 34073, 0, 32);
            Set("CharShapePrevFaceName", "HWPAID_CHAR_SHAPE_PREV_FACENAME", 34074, 0, 32);

            Set("IncreaseRightMargin", "HWPAID_PARA_SHAPE_INCREASE_RIGHT_MARGIN", 34226, 0, 32);
            Set("DecreaseRightMargin", "HWPAID_PARA_SHAPE_DECREASE_RIGHT_MARGIN", 34227, 0, 32);
            Set("ParaShapeIndentAtCaret", "HWPAID_PARA_SHAPE_INDENT_AT_CARET", 34240, 1, -1);
            Set("DecreaseLineSpacing", "HWPAID_PARA_SHAPE_DECREASE_LINESPACING", 34243, 0, 32);
            Set("IncreaseLineSpacing", "HWPAID_PARA_SHAPE_INCREASE_LINESPACING", 34244, 0, 32);
            Set("ParaShapeIncreaseMargin", "HWPAID_PARA_SHAPE_INCREASE_MARGIN", 34246, 0, 32);
            Set("ParaShapeDecreaseMargin", "HWPAID_PARA_SHAPE_DECREASE_MARGIN", 34247, 0, 32);
            Set("ParaShapeSingleRow", "HWPAID_PARA_SHAPE_SINGLE_ROW", 34248, 0, 32);

            Set("ParaNumberBulletDlg", "HWPAID_PARA_NUMBER_BULLET", 34272, 0, 32);
            Set("NumberingStyleDlg", "HWPAID_PARA_NUMBER_DLG", 34292, 0, 32);
            Set("BulletDlg", "HWPAID_BULLET_DLG", 34293, 0, 32);
            Set("ImageBulletDlg", "HWPAID_PICTURE_BULLET_DLG", 34294, 0, 32);
            Set("MultiLevelDlg", "HWPAID_OUTLINE_NUMBER", 34273, 0, 32);
            Set("DropCapDlg", "HWPAID_DROP_CAP", 34344, 0, 32);

            Set("FormatStyleDlg", "HWPAID_STYLE_EX", 34590, 0, 32);
            Set("FormatStyleContextDlg", "HWPAID_STYLE_EX", 34590, 0, 32);
            Set("StyleDirectEditContext", "HWPAID_STYLE_DIRECT_EDIT", 53913, 0, -1);
            Set("StyleWSDelete", "HWPAID_STYLE_DELETE", 34589, 0, 32);
            Set("StyleWSDeleteContext", "HWPAID_STYLE_DELETE", 34589, 0, 32);
            Set("StyleWSAdd", "HWPAID_STYLE_ADD_NEW", 53903, 0, 32);
            Set("StyleWSEdit", "HWPAID_STYLE_DIRECT_EDIT", 53913, 0, 32);
            Set("StyleWSImport", "HWPAID_STYLE_IMPORT_DLG", 53905, 0, -1);
            Set("StyleWSExport", "HWPAID_STYLE_EXPORT_DLG", 53906, 0, -1);
            Set("StyleShortcut1", "HWPAID_STYLE_SHORTCUT1", 34401, 0, 32);
            Set("StyleShortcut2", "HWPAID_STYLE_SHORTCUT2", 34402, 0, 32);
            Set("StyleShortcut3", "HWPAID_STYLE_SHORTCUT3", 34403, 0, 32);
            Set("StyleShortcut4", "HWPAID_STYLE_SHORTCUT4", 34404, 0, 32);
            Set("StyleShortcut5", "HWPAID_STYLE_SHORTCUT5", 34405, 0, 32);
            Set("StyleShortcut6", "HWPAID_STYLE_SHORTCUT6", 34406, 0, 32);
            Set("StyleShortcut7", "HWPAID_STYLE_SHORTCUT7", 34407, 0, 32);
            Set("StyleShortcut8", "HWPAID_STYLE_SHORTCUT8", 34408, 0, 32);
            Set("StyleShortcut9", "HWPAID_STYLE_SHORTCUT9", 34409, 0, 32);
            Set("StyleShortcut10", "HWPAID_STYLE_SHORTCUT10", 34410, 0, 32);
            Set("StyleShortcut11", "HWPAID_STYLE_SHORTCUT11", 53914, 0, 32);
            Set("StyleShortcut12", "HWPAID_STYLE_SHORTCUT12", 53915, 0, 32);
            Set("StyleShortcut13", "HWPAID_STYLE_SHORTCUT13", 53916, 0, 32);
            Set("StyleShortcut14", "HWPAID_STYLE_SHORTCUT14", 53917, 0, 32);
            Set("StyleShortcut15", "HWPAID_STYLE_SHORTCUT15", 53918, 0, 32);
            Set("StyleShortcut16", "HWPAID_STYLE_SHORTCUT16", 53919, 0, 32);
            Set("StyleShortcut17", "HWPAID_STYLE_SHORTCUT17", 53920, 0, 32);
            Set("StyleShortcut18", "HWPAID_STYLE_SHORTCUT18", 53921, 0, 32);
            Set("StyleShortcut19", "HWPAID_STYLE_SHORTCUT19", 53922, 0, 32);
            Set("StyleShortcut20", "HWPAID_STYLE_SHORTCUT20", 53923, 0, 32);
            Set("StyleClearCharStyle", "HWPAID_STYLE_CLEAR_CHARSTYLE", 34411, 0, -1);
            Set("ChangeToCurrentStyle", "HWPAID_STYLE_CHANGE_TO_CURRENTSHAPE", 34412, 0, -1);

            Set("TextColorBlack", "HWPAID_CHAR_SHAPE_TEXTCOLOR_BLACK", 34076, 0, -1);
            Set("TextColorRed", "HWPAID_CHAR_SHAPE_TEXTCOLOR_RED", 34077, 0, -1);
            Set("TextColorBlue", "HWPAID_CHAR_SHAPE_TEXTCOLOR_BLUE", 34078, 0, -1);
            Set("TextColorViolet", "HWPAID_CHAR_SHAPE_TEXTCOLOR_VIOLET", 34079, 0, -1);
            Set("TextColorGreen", "HWPAID_CHAR_SHAPE_TEXTCOLOR_GREEN", 34082, 0, -1);
            Set("TextColorYellow", "HWPAID_CHAR_SHAPE_TEXTCOLOR_YELLOW", 34083, 0, -1);
            Set("TextColorBluish", "HWPAID_CHAR_SHAPE_TEXTCOLOR_BLUISH", 34084, 0, -1);
            Set("TextColorWhite", "HWPAID_CHAR_SHAPE_TEXTCOLOR_WHITE", 34085, 0, -1);

            Set("ViewOptionPaper", "HWPAID_VIEW_OPTION_PAPER", 34580, 0, -1);
            Set("ToggleTransparentline", "HWPAID_VIEW_OPTION_GUIDELINE", 34578, 0, 32);
            Set("TogglePicture", "HWPAID_VIEW_OPTION_PICTURE", 34577, 0, 32);
            Set("ViewOptionMemo", "HWPAID_VIEW_OPTION_MEMO", 34582, 0, -1);
            Set("ToggleMemo", "HWPAID_VIEW_OPTION_MEMO", 34582, 0, -1);
            Set("ViewOptionMemoGuideline", "HWPAID_VIEW_OPTION_MEMO_GUIDELINE", 34583, 0, -1);
            Set("ToggleRevision", "HWPAID_VIEW_OPTION_REVISION", 34584, 0, 32);
            Set("ToggleParaMark", "HWPAID_VIEW_OPTION_PARA_MARK", 34576, 0, 32);
            Set("ToggleCtrlMark", "HWPAID_VIEW_OPTION_CTRL_MARK", 34581, 0, 32);
            Set("ShowPronounceChinese", "HWPAID_VIEW_OPTION_PRONOUNCE", 34593, 0, 32);
            Set("PronounceChineseDlg", "HWPAID_VIEW_OPTION_PRONOUNCE_SETTING", 34594, 0, 32);
            Set("Zoom100", "HWPAID_VIEW_ZOOM_NORMAL", 34561, 0, 32);
            Set("ZoomLock", "HWPAID_VIEW_ZOOM_LOCK", 34564, 0, -1);
            Set("GridOptionDlg", "HWPAID_VIEW_OPTION_GRID", 34579, 0, 32);
            Set("ShowGrid", "HWPAID_VIEW_SHOW_GRID", 54050, 0, 32);
            Set("StatusBarFullScreen", "HWPAID_FRAME_FULL_SCREEN", 54048, 0, 32);
            Set("ViewColorTypeGrayscale", "HWPAID_VIEW_OPTION_GRAY_SCALE", 54063, 0, 32);
            Set("ViewColorTypeColor", "HWPAID_VIEW_OPTION_COLOR_ORIGINAL", 34627, 0, 32);
            Set("ShapeObjectGuidelineDlg", "HWPAID_SHAPE_OBJECT_GUIDELINE", 34622, 0, 32);
            Set("ShowShapeGuideline", "HWPAID_SHAPE_SHOW_GUIDELINE", 34623, 0, 32);
            Set("InsertRevisionDlg", "HWPAID_INSERT_REVISIONDEF", 34912, 0, 32);
            Set("AutoTextShortcut", "HWPAID_IDIOM", 34696, 0, 32);
            Set("AutoTextDlg", "HWPAID_VIEW_IDIOM", 34695, 0, 32);
            Set("RegisterAutoTextDlg", "HWPAID_INSERT_IDIOM", 34697, 0, 32);
            Set("ChangeCharacterCode", "HWPAID_INPUT_CODE_CHANGE", 34705, 0, 32);
            Set("DateTimeFormatDlg", "HWPAID_INPUT_DATE_STYLE", 34711, 0, 32);
            Set("AutoTextDateCode", "HWPAID_INSERT_DATECODE", 34864, 0, 32);
            Set("AutoTextUserName", "HWPAID_INSERT_USERNAME", 34865, 0, 32);
            Set("AutoTextFileName", "HWPAID_INSERT_ONLY_FILENAME", 34866, 0, 32);
            Set("AutoTextFileNamePath", "HWPAID_INSERT_FILEPATH", 34867, 0, 32);
            Set("AutoTextDocTitle", "HWPAID_INSERT_DOCTITLE", 34868, 0, 32);
            Set("AutoTextCurrentPageNo", "HWPAID_INSERT_CPNO", 34869, 0, 32);
            Set("AutoTextTotalPageNo", "HWPAID_INSERT_TPNO", 34870, 0, 32);
            Set("AutoTextCurrentPageNoPerTotalPageNo", "HWPAID_INSERT_CPTPNO", 34871, 0, 32);
            Set("AutoTextDocInfo", "HWPAID_INSERT_DOC_INFO", 34872, 0, 32);
            Set("AutoTextLastSaveDate", "HWPAID_INSERT_LASTSAVE_DATE", 34873, 0, 32);
            Set("AutoTextLastSavePeople", "HWPAID_INSERT_LASTSABE_BY", 34880, 0, 32);
            Set("AutoTextLastPrintDate", "HWPAID_INSERT_LASTPRINT_DATE", 34881, 0, 32);
            Set("RecalcPageCount", "HWPAID_RECALC_PAGE_COUNT", 54300, 0, 32);

            Set("RegisterHanjaWordDlg", "HWPAID_ADD_HANJA_WORD", 34802, 0, -1);
            Set("HanjaMeanDlg", "HWPAID_INPUT_HANJA_MEAN", 34801, 0, -1);
            Set("HanjaNamesDicDlg", "HWPAID_INPUT_PERSONS_NAME_HANJA", 34706, 0, -1);
            Set("HanjaBusuDlg", "HWPAID_INPUT_HANJA_BUSU", 34800, 0, -1);
            Set("InsertSymbolDlg", "HWPAID_INPUT_CODE_TABLE", 34690, 0, 32);

            Set("EquationEditorDlg", "HWPAID_EQUATION_CREATE_NEW", 35648, 0, 32);
            Set("ModifyEquation", "HWPAID_EQUATION_MODIFY", 35649, 0, 32);

            Set("InsertTextArtDlg", "HWPAID_TEXTART_CREATE_NEW", 35664, 0, 32);

            Set("Footnotes", "HWPAID_INSERT_FOOTNOTE", 35840, 0, 32);
            Set("Endnotes", "HWPAID_INSERT_ENDNOTE", 35841, 0, 32);
            Set("Comment", "HWPAID_COMMENT", 34724, 0, -1);
            Set("DeleteComment", "HWPAID_COMMENT_DELETE", 34726, 0, 32);
            Set("BookmarkDlg", "HWPAID_BOOKMARK", 34760, 0, 32);
            Set("RenameBookmarkDlg", "HWPAID_MODIFY_BOOKMARK", 34761, 0, 32);
            Set("HyperlinkDlg", "HWPAID_HYPERLINK", 34762, 1, 32);
            Set("HyperlinkModify", "HWPAID_MODIFY_HYPERLINK", 34769, 0, -1);
            Set("HyperlinkJump", "HWPAID_HYPERLINK_JUMP", 34770, 0, 32);
            Set("HyperlinkDelete", "HWPAID_DELETE_HYPERLINK", 34773, 0, -1);
            Set("HyperlinkPrev", "HWPAID_HYPERLINK_BACKWARD", 34771, 0, 32);
            Set("HyperlinkNext", "HWPAID_HYPERLINK_FORWARD", 34772, 0, 32);
            Set("ReturnKeyInField", "HWPAID_RETURN_IN_FIELD", 36016, 0, 32);
            Set("QuickMarkInsert0", "HWPAID_INSERT_QUICKMARK0", 34832, 0, 32);
            Set("QuickMarkInsert1", "HWPAID_INSERT_QUICKMARK1", 34833, 0, 32);
            Set("QuickMarkInsert2", "HWPAID_INSERT_QUICKMARK2", 34834, 0, 32);
            Set("QuickMarkInsert3", "HWPAID_INSERT_QUICKMARK3", 34835, 0, 32);
            Set("QuickMarkInsert4", "HWPAID_INSERT_QUICKMARK4", 34836, 0, 32);
            Set("QuickMarkInsert5", "HWPAID_INSERT_QUICKMARK5", 34837, 0, 32);
            Set("QuickMarkInsert6", "HWPAID_INSERT_QUICKMARK6", 34838, 0, 32);
            Set("QuickMarkInsert7", "HWPAID_INSERT_QUICKMARK7", 34839, 0, 32);
            Set("QuickMarkInsert8", "HWPAID_INSERT_QUICKMARK8", 34840, 0, 32);
            Set("QuickMarkInsert9", "HWPAID_INSERT_QUICKMARK9", 34841, 0, 32);
            Set("QuickMarkMove0", "HWPAID_MOVE_QUICKMARK0", 34848, 0, 32);
            Set("QuickMarkMove1", "HWPAID_MOVE_QUICKMARK1", 34849, 0, 32);
            Set("QuickMarkMove2", "HWPAID_MOVE_QUICKMARK2", 34850, 0, 32);
            Set("QuickMarkMove3", "HWPAID_MOVE_QUICKMARK3", 34851, 0, 32);
            Set("QuickMarkMove4", "HWPAID_MOVE_QUICKMARK4", 34852, 0, 32);
            Set("QuickMarkMove5", "HWPAID_MOVE_QUICKMARK5", 34853, 0, 32);
            Set("QuickMarkMove6", "HWPAID_MOVE_QUICKMARK6", 34854, 0, 32);
            Set("QuickMarkMove7", "HWPAID_MOVE_QUICKMARK7", 34855, 0, 32);
            Set("QuickMarkMove8", "HWPAID_MOVE_QUICKMARK8", 34856, 0, 32);
            Set("QuickMarkMove9", "HWPAID_MOVE_QUICKMARK9", 34857, 0, 32);
            Set("InsertCrossReferenceDlg", "HWPAID_INSERT_CROSS_REFERENCE", 34776, 0, 32);
            Set("ModifyCrossReference", "HWPAID_MODIFY_CROSS_REFERENCE", 34777, 0, -1);
            Set("InsertDocumentProperty", "HWPAID_INSERT_DOCUMENT_PROPERTY", 34778, 0, -1);
            Set("InsertFieldTemplateDlg", "HWPAID_INSERT_FIELD_TEMPLATE", 34784, 0, 32);
            Set("InsertDateTimeField", "HWPAID_INSERT_FIELD_DATE_TIME", 34712, 0, 32);
            Set("", 34806, 0, -1);
            Set("DateTimeString", "HWPAID_INSERT_STRING_DATE_TIME", 34803, 0, 32);
            Set("InsertFieldFileNameDlg", "HWPAID_INSERT_FIELD_FILE_NAME", 34713, 0, 32);
            Set("", 34785, 0, -1);
            Set("", 34786, 0, -1);
            Set("", 34787, 0, -1);
            Set("", 34788, 0, -1);
            Set("", 34789, 0, -1);
            Set("InsertFieldCtrl", "HWPAID_INSERT_FIELD_CTRL", 34808, 0, 32);
            Set("FileInsertionDlg", "HWPAID_INSERT_FILE", 34792, 0, 32);

            Set("InsertTab", "HWPAID_INSERT_TAB", 34816, 1, 32);
            Set("InsertSoftHyphen", "HWPAID_INSERT_SOFT_HYPHEN", 34817, 0, 32);
            Set("InsertText", "HWPAID_INSERT_TEXT", 34818, 0, 32);
            Set("InsertSpace", "HWPAID_INSERT_SPACE", 34821, 0, 32);
            Set("InsertNonBreakingSpace", "HWPAID_INSERT_NON_BREAKING_SPACE", 34819, 0, 32);
            Set("InsertFixedWidthSpace", "HWPAID_INSERT_FIXED_WIDTH_SPACE", 34820, 0, 32);

            Set("RightShiftBlock", "HWPAID_RIGHTSHIFT_BLOCK", 34823, 1, 32);
            Set("LeftShiftBlock", "HWPAID_LEFTSHIFT_BLOCK", 34822, 0, 32);

            Set("InsertMemo", "HWPAID_INSERT_FIELD_MEMO", 34896, 0, 32);
            Set("InsertOLEDlg", "HWPAID_OLE_CREATE_NEW", 34432, 0, 32);
            Set("InsertAudioDlg", "HWPAID_INSERT_SOUND", 35540, 0, 32);
            Set("InsertFlashDlg", "HWPAID_INSERT_FLASH", 35541, 0, 32);
            Set("InsertVideoDlg", "HWPAID_INSERT_MOVIE", 35542, 0, 32);
            Set("OtherDrawTemplateDlg", "HWPAID_SHAPE_OBJECT_PART", 35839, 1, 32);
            Set("InsertClipartDlg", "HWPAID_SHAPE_OBJECT_TEMPLATE_LOAD", 35795, 1, 32);
            Set("InsertTextBox", "HWPAID_INSERT_TEXTBOX", 34737, 0, 32);
            Set("InsertHorizTextBox", "HWPAID_INSERT_HORZ_TEXTBOX", 34753, 0, 32);
            Set("InsertVertTextBox", "HWPAID_INSERT_VERT_TEXTBOX", 34741, 0, 32);
            Set("InsertLine", "HWPAID_INSERT_LINE", 34738, 0, 32);
            Set("InsertCaption", "HWPAID_MENUEX_CAPTION_POS", 53812, 0, 32);
            Set("DetachCaption", "HWPAID_SHAPE_OBJECT_DETACH_CAPTION", 35800, 0, 32);

            Set("ModifyRevisionDef", "HWPAID_MODIFY_REVISIONDEF", 34936, 0, 32);
            Set("RevisionHyperlinkDlg", "HWPAID_INSERT_REVISION_HYPERLINK", 34931, 0, 32);
            Set("ModifyRevisionHyperlink", "HWPAID_MODIFY_REVISION_HYPERLINK", 34935, 0, 32);
            Set("RevisionSpace", "HWPAID_INSERT_REVISION_SPACE", 34913, 0, 32);
            Set("RevisionLineSeparate", "HWPAID_INSERT_REVISION_LINESEPARATE", 34914, 0, 32);
            Set("RevisionLineInsert", "HWPAID_INSERT_REVISION_LINEINSERT", 34915, 0, 32);
            Set("RevisionChagne", "HWPAID_INSERT_FIELD_REVISION_CHANGE", 34916, 0, 32);
            Set("RevisionDelete", "HWPAID_INSERT_REVISION_DELETE", 34917, 0, 32);
            Set("RevisionAttach", "HWPAID_INSERT_REVISION_ATTACH", 34918, 0, 32);
            Set("RevisionClipping", "HWPAID_INSERT_REVISION_CLIPPING", 34919, 0, 32);
            Set("RevisionLineLink", "HWPAID_INSERT_REVISION_LINELINK", 34920, 0, 32);
            Set("RevisionLineAttach", "HWPAID_INSERT_REVISION_LINEATTACH", 34921, 0, 32);
            Set("RevisionSawtooth", "HWPAID_INSERT_REVISION_SAWTOOTH", 34922, 0, 32);
            Set("RevisionThinking", "HWPAID_INSERT_REVISION_THINKING", 34923, 0, 32);
            Set("RevisionPraise", "HWPAID_INSERT_REVISION_PRAISE", 34924, 0, 32);
            Set("RevisionLine", "HWPAID_INSERT_REVISION_LINE", 34925, 0, 32);
            Set("RevisionSymbolDlg", "HWPAID_INSERT_REVISION_SYMBOL", 34926, 0, 32);
            Set("RevisionInsertDlg", "HWPAID_INSERT_REVISION_INSERT", 34927, 0, 32);
            Set("RevisionSimpleChagneDlg", "HWPAID_INSERT_REVISION_SIMPLECHANGE", 34928, 0, 32);
            Set("RevisionTransfer", "HWPAID_INSERT_REVISION_TRANSFER", 34929, 0, 32);
            Set("RevisionRightMoveDlg", "HWPAID_INSERT_REVISION_RIGHTMOVE", 34930, 0, 32);
            Set("RevisionLeftMoveDlg", "HWPAID_INSERT_REVISION_LEFTMOVE", 34932, 0, 32);
            Set("RevisionLineTransper", "HWPAID_INSERT_REVISION_LINETRANSFER", 34934, 0, 32);
            Set("", 34937, 0, -1);
            Set("", 34938, 0, -1);
            Set("TableUserAutoFill", "HWPAID_USER_AUTO_FILL", 35490, 0, 32);

            Set("ChangeRomanDlg", "HWPAID_CHANGEROME", 40962, 0, 32);
            Set("", 40964, 0, -1);
            Set("", 40963, 0, -1);
            Set("RegisterRomanDlg", "HWPAID_CHANGEROMEUSER", 40965, 0, 32);
            Set("", 40966, 0, -1);
            Set("FindForeignWordDlg", "HWPAID_SEARCHFOREIGN", 34976, 0, -1);
            Set("", 40961, 0, -1);

            Set("InsertCCLDlg", "HWPAID_INSERT_CCLMARK", 32965, 0, 32);
            Set("InsertKOGLDlg", "HWPAID_INSERT_KOGLMARK", 32970, 0, 32);

            Set("FootNoteOptionDlg", "HWPAID_FOOTNOTE_OPTION", 35842, 0, 32);
            Set("", 35847, 0, -1);
            Set("PrevNote", "HWPAID_NOTE_TO_PREV", 35851, 0, 32);
            Set("NextNote", "HWPAID_NOTE_TO_NEXT", 35852, 0, 32);
            Set("DeleteNote", "HWPAID_NOTE_DELETE", 35853, 0, 32);
            Set("", 35854, 0, -1);
            Set("ExchangeFootNoteEndNoteDlg", "HWPAID_EXCHANGE_FOOTNOTE_ENDNOTE", 35843, 0, 32);
            Set("SaveFootNoteDlg", "HWPAID_SAVE_FOOTNOTE", 35844, 0, -1);
            Set("", 35871, 0, -1);
            Set("InsertAutoNum", "HWPAID_INSERT_AUTO_NUM", 35855, 0, -1);
            Set("SuperScriptNormal", "HWPAID_NOTE_N_SUPERSCRIPT", 35856, 0, 32);
            Set("SuperScriptSmaller", "HWPAID_NOTE_SUPERSCRIPT", 35857, 0, 32);
            Set("TopOfFooter", "HWPAID_FOOTNOTE_N_BENEATH_TEXT", 35858, 0, 32);
            Set("BottomOfTextual", "HWPAID_FOOTNOTE_BENEATH_TEXT", 35859, 0, 32);
            Set("EndOfSection", "HWPAID_ENDNOTE_END_OF_SECTION", 35861, 0, 32);
            Set("EndOfDocument", "HWPAID_ENDNOTE_END_OF_DOCUMENT", 35860, 0, 32);
            Set("BottomOfEachColumn", "HWPAID_FOOTNOTE_BOTTOM_OF_EACH_COLUMN", 35862, 0, 32);
            Set("AllColumn", "HWPAID_FOOTNOTE_BOTTOM_OF_MULTI_COLUMN", 35863, 0, 32);
            Set("BottomOfRightColumn", "HWPAID_FOOTNOTE_BOTTOM_OF_RIGHT_COLUMN", 35864, 0, 32);
            Set("", 35902, 0, -1);
            Set("FootnoteToEndnote", "HWPAID_FOOTNOTE_TO_ENDNOTE", 35868, 0, 32);
            Set("EndnoteToFootnote", "HWPAID_ENDNOTE_TO_FOOTNOTE", 35869, 0, 32);
            Set("ExchangeFootNoteEndNote", "HWPAID_NOTE_EXCHANGE", 35870, 0, 32);

            Set("LabelAdd", "HWPAID_LABEL_ADD", 35168, 0, 32);
            Set("LabelTemplateDlg", "HWPAID_LABEL_TEMPLATE", 35169, 1, 32);

            Set("ManuscriptTemplateDlg", "HWPAID_MANUSCRIPT_TEMPLATE", 35171, 1, 32);

            Set("PageBorderFillDlg", "HWPAID_PAGE_BORDER_FILL", 34306, 0, 32);
            Set("PageBorderFillBorderTab", "HWPAID_PAGE_BORDER_FILL_BORDER_TAB", 34307, 0, 32);
            Set("PageBorderFillFillTab", "HWPAID_PAGE_BORDER_FILL_FILL_TAB", 34308, 0, 32);

            Set("HidePageDlg", "HWPAID_PAGE_HIDING", 34352, 0, 32);
            Set("", 34353, 0, -1);

            Set("InsertBreakPage", "HWPAID_INSERT_PAGE_BREAK", 34368, 1, 32);
            Set("InsertBreakColumn", "HWPAID_INSERT_COLUMN_BREAK", 34369, 1, 32);
            Set("InsertLineBreak", "HWPAID_INSERT_LINE_BREAK", 34371, 1, 32);
            Set("InsertParaBreak", "HWPAID_INSERT_PARA_BREAK", 34372, 1, 32);
            Set("InsertColDefBreak", "HWPAID_INSERT_COLDEF_BREAK", 34373, 1, 32);
            Set("BreakSection", "HWPAID_INSERT_SECTION_BREAK", 34370, 1, 32);
            Set("VerticalTextDlg", "HWPAID_VERTICALTEXT", 34586, 0, 32);
            Set("SetupPaperDlg", "HWPAID_PAGE_SETUP", 34336, 0, 32);
            Set("", 34337, 0, -1);

            Set("SectionDlg", "HWPAID_SECTION", 34340, 0, 32);
            Set("MultiColumnOne", "HWPAID_MULTI_COLUMN_PRESET_ONE", 53888, 0, 32);
            Set("MultiColumnTwo", "HWPAID_MULTI_COLUMN_PRESET_TWO", 53889, 0, 32);
            Set("MultiColumnThree", "HWPAID_MULTI_COLUMN_PRESET_THREE", 53890, 0, 32);
            Set("MultiColumnLeft", "HWPAID_MULTI_COLUMN_PRESET_LEFT", 53891, 0, 32);
            Set("MultiColumnRight", "HWPAID_MULTI_COLUMN_PRESET_RIGHT", 53892, 0, 32);
            Set("MovePrevColumn", "HWPAID_MOVE_PREV_COLUMN", 33766, 0, -1);
            Set("MoveNextColumn", "HWPAID_MOVE_NEXT_COLUMN", 33767, 0, -1);

            Set("ShowLineNumbers", "HWPAID_SHOW_LINE_NUMBERS", 34657, 0, 32);
            Set("SuppressLineNumbers", "HWPAID_SUPPRESS_LINE_NUMBERS", 34658, 0, 32);
            Set("SetLineNumbersDlg", "HWPAID_SET_LINE_NUMBERS", 34659, 0, 32);

            Set("RemovePage", "HWPAID_DELETE_PAGE", 53908, 0, 32);
            Set("CopyPage", "HWPAID_COPY_PAGE", 53911, 0, 32);
            Set("PastePage", "HWPAID_PASTE_PAGE", 53912, 0, 32);
            Set("DeleteCurrentPage", "HWPAID_DELETE_CURRENT_PAGE", 53909, 0, 32);
            Set("InsertPageNum", "HWPAID_INSERT_PAGE_NUM", 34425, 0, 32);
            Set("HwpNewNumberDlg", "HWPAID_NEW_NUMBER", 34428, 0, 32);
            Set("", 34429, 0, -1);

            Set("PreviewPageDirectionHoriz", "HWPAID_PAGE_LANDSCAPE", 53894, 0, 32);
            Set("PreviewPageDirectionVert", "HWPAID_PAGE_PORTRAIT", 53895, 0, 32);

            Set("", 35984, 0, -1);
            Set("", 35969, 0, -1);
            Set("MasterPagePrevSection", "HWPAID_MASTER_PAGE_PREV_SECTION", 35970, 0, 32);
            Set("ExcludeFirstPage", "HWPAID_MASTER_PAGE_EXCEPT", 35971, 0, -1);
            Set("SectionToPrev", "HWPAID_MASTER_PAGE_SECTION_TO_PREVIOUS", 35972, 0, 32);
            Set("SectionToNext", "HWPAID_MASTER_PAGE_SECTION_TO_NEXT", 35973, 0, 32);
            Set("MasterPageToPrev", "HWPAID_MASTER_PAGE_TO_PREVIOUS", 35974, 0, 32);
            Set("MasterPageToNext", "HWPAID_MASTER_PAGE_TO_NEXT", 35975, 0, 32);
            Set("DuplicateMasterPage", "HWPAID_MASTER_PAGE_DUPLICATE", 35977, 0, -1);
            Set("MasterPageFront", "HWPAID_MASTER_PAGE_FRONT", 35978, 0, -1);

            Set("BreakNewSectionDlg", "HWPAID_MASTER_PAGE_BREAK_NEW_SECTION", 35985, 0, 32);
            Set("MasterPageCopyFromOtherSectionDlg", "HWPAID_MASTER_PAGE_COPY_FROM_OTHER_SECTION", 35986, 0, -1);
            Set("MasterPageShowMarginBorder", "HWPAID_MASTER_PAGE_SHOW_MARGIN_BORDER", 35987, 0, 32);

            Set("MasterPageTypeBoth", "HWPAID_MASTER_PAGE_TYPE_BOTH", 35979, 0, 32);
            Set("MasterPageTypeOdd", "HWPAID_MASTER_PAGE_TYPE_ODD", 35980, 0, 32);
            Set("MasterPageTypeEven", "HWPAID_MASTER_PAGE_TYPE_EVEN", 35981, 0, 32);
            Set("MasterPageTypeLast", "HWPAID_MASTER_PAGE_TYPE_LAST", 35982, 0, 32);
            Set("MasterPageTypeRandomDlg", "HWPAID_MASTER_PAGE_TYPE_RANDOM", 35983, 0, -1);

            Set("DeleteSectionMasterPage", "HWPAID_DELETE_SECTION_MASTER_PAGE", 35988, 0, -1);
            Set("DeleteDocumentMasterPage", "HWPAID_DELETE_DOCUMENT_MASTER_PAGE", 35989, 0, 32);
            Set("DeleteMasterPageUI", "HWPAID_MENUEX_DELETE_MASTER_PAGE", 35990, 0, -1);

            Set("DeleteMasterPage", "HWPAID_MASTER_PAGE_DELETE", 35976, 0, -1);

            Set("HeaderFooterDlg", "HWPAID_HEADER_FOOTER", 35904, 0, 32);
            Set("", "HWPAID_HEADER_FOOTER_INS_FIELD", 35905, 0, -1);
            Set("HeaderFooterPrev", "HWPAID_HEADER_FOOTER_TO_PREV", 35906, 0, 32);
            Set("HeaderFooterNext", "HWPAID_HEADER_FOOTER_TO_NEXT", 35907, 0, 32);
            Set("HeaderFooterDelete", "HWPAID_HEADER_FOOTER_DELETE", 35908, 0, 32);
            Set("", "HWPAID_HEADER_FOOTER_MODIFY", 35909, 0, -1);

            Set("PageNumberShapeDigit", "HWPAID_PGNUM_SHAPE_DIGIT", 54290, 0, 32);
            Set("PageNumberShapeCicledDigit", "HWPAID_PGNUM_SHAPE_CIRCLED_DIGIT", 54291, 0, 32);
            Set("PageNumberShapeRomanCapital", "HWPAID_PGNUM_SHAPE_ROMAN_CAPITAL", 54292, 0, 32);
            Set("PageNumberShapeRomanSmall", "HWPAID_PGNUM_SHAPE_ROMAN_SMALL", 54293, 0, 32);
            Set("PageNumberShapeLatinCapital", "HWPAID_PGNUM_SHAPE_LATIN_CAPITAL", 54294, 0, 32);
            Set("PageNumberShapeHangulSyllable", "HWPAID_PGNUM_SHAPE_HANGUL_SYLLABLE", 54295, 0, 32);
            Set("PageNumberShapeIdeograph", "HWPAID_PGNUM_SHAPE_IDEOGRAPH", 54296, 0, 32);
            Set("PageNumberShapeDecagonCicle", "HWPAID_PGNUM_SHAPE_DECAGON_CIRCLE", 54297, 0, 32);
            Set("PageNumberShapeDecagonCicleHanja", "HWPAID_PGNUM_SHAPE_DECAGON_CIRCLE_HANJA", 54298, 0, 32);

            Set("PageNumPosDlg", "HWPAID_PAGE_NUM_POS", 34426, 0, 32);
            Set("", "HWPAID_PAGE_NUM_POS_MODIFY", 34427, 0, -1);

            Set("BrightnessNone", "HWPAID_NONE_PICTURE_BRIGHTNESS", 34035, 0, -1);
            Set("ContrastNone", "HWPAID_NONE_PICTURE_CONTRAST", 34036, 0, -1);
            Set("PictureShadowNone", "HWPAID_NONE_PICTURE_SHADOW", 34037, 0, -1);
            Set("PictureReflectionNone", "HWPAID_NONE_PICTURE_REFLECTION", 34038, 0, -1);
            Set("PictureGlowNone", "HWPAID_NONE_PICTURE_GLOW", 34039, 0, -1);
            Set("PictureSoftEdgeNone", "HWPAID_NONE_PICTURE_SOFT_EDGE", 34040, 0, -1);
            Set("PictureBorderStyleNone", "HWPAID_NONE_PICTURE_STYLE", 53570, 0, -1);

            Set("ChangePictureDlg", "HWPAID_CHANGE_PICTURE", 34730, 0, -1);
            Set("PictureEffectGrayscale", "HWPAID_PICTURE_OBJECT_GREYSCALE", 35749, 0, -1);
            Set("PictureEffectBlackandwhite", "HWPAID_PICTURE_OBJECT_BLACKANDWHITE", 35750, 0, -1);
            Set("PictureEffectWatermark", "HWPAID_PICTURE_OBJECT_WATERMARK", 35751, 0, -1);
            Set("PictureEffectNone", "HWPAID_PICTURE_OBJECT_NOEFFECT", 35752, 0, -1);
            Set("OriginPicture", "HWPAID_PICTURE_OBJECT_TO_ORIGINAL", 35759, 0, -1);
            Set("PictureContrastInc", "HWPAID_PICTURE_OBJECT_INCREASE_CONTRAST", 35753, 0, -1);
            Set("PictureContrastDec", "HWPAID_PICTURE_OBJECT_DECREASE_CONTRAST", 35754, 0, -1);
            Set("PictureBrigtnessInc", "HWPAID_PICTURE_OBJECT_INCREASE_BRIGHTNESS", 35755, 0, -1);
            Set("PictureBrigtnessDec", "HWPAID_PICTURE_OBJECT_DECREASE_BRIGHTNESS", 35756, 0, -1);
            Set("SavePictureDlg", "HWPAID_PICTURE_OBJECT_SAVE_IMAGE", 35758, 0, -1);
            Set("", "HWPAID_PICTURE_LINKED_TO_EMBEDDED", 35761, 0, -1);
            Set("PictureCrop", "HWPAID_PICTURE_OBJECT_SCISSORING", 35757, 0, -1);

            Set("PictureSaveOptionDlg", "HWPAID_IMAGE_SAVEAS_OPTION", 53874, 0, -1);
            Set("PictureSaveSelected", "HWPAID_IMAGE_SAVEAS_SELECTED", 53873, 0, -1);
            Set("PictureSaveAll", "HWPAID_IMAGE_SAVEAS_ALL", 53872, 0, -1);

            Set("RefreshConnetingPicture", "HWPAID_PICTURE_OBJECT_LINK_UPDATE", 53593, 0, -1);
            Set("CommRequestPermission", "HWPAID_COMM_REQUEST_PERMISSION", 53594, 0, -1);
            Set("", "HWPAID_PITURE_CONVERT_OLDWMF", 35806, 0, -1);

            Set("ModifyTextArtDlg", "HWPAID_TEXTART_MODIFY", 35665, 0, -1);
            Set("TextArtShadow", "HWPAID_TEXTART_SHADOW", 35668, 0, 32);
            Set("TextArtShadowMoveToUp", "HWPAID_TEXTART_SHADOW_MOVE_TO_UP", 53813, 0, 32);
            Set("TextArtShadowMoveToDown", "HWPAID_TEXTART_SHADOW_MOVE_TO_DOWN", 53814, 0, 32);
            Set("TextArtShadowMoveToLeft", "HWPAID_TEXTART_SHADOW_MOVE_TO_LEFT", 53815, 0, 32);
            Set("TextArtShadowMoveToRight", "HWPAID_TEXTART_SHADOW_MOVE_TO_RIGHT", 53816, 0, 32);
            Set("TextArtShadowNone", "HWPAID_NONE_TEXTART_SHADOW", 53722, 0, -1);

            Set("PrevMemo", "HWPAID_MEMO_TO_PREV", 34888, 0, 32);
            Set("NextMemo", "HWPAID_MEMO_TO_NEXT", 34889, 0, 32);

            Set("MemoPropertyDlg", "HWPAID_MEMO_SHAPE", 34897, 0, 32);
            Set("DeleteMemo", "HWPAID_DELETE_FIELD_MEMO", 34898, 0, 32);
            Set("EditFieldMemo", "HWPAID_EDIT_FIELD_MEMO", 34899, 0, -1);

            Set("SpellingDlg", "HWPAID_SPELLER", 34944, 1, -1);
            Set("", "HWPAID_AUTO_SPELL_DATA_BEGIN", 50944, 0, -1);
            Set("AutoSpellCheck", "HWPAID_AUTOSPELL_CHECK", 34945, 0, -1);

            Set("HIMKeyboardDlg", "HWPAID_HIM_CHANGE", 34688, 0, -1);
            Set("HIMKeyboardViewOptionDlg", "HWPAID_HIM_SOFTKEYBOARD", 34689, 0, -1);
            Set("HIMKeyboardLangOptionDlg", "HWPAID_HIM_LANG_CONFIG", 34692, 0, -1);
            Set("AutoHIMKeyboard", "HWPAID_HIM_AUTOCHANGERUN", 35104, 0, -1);
            Set("", "HWPAID_HIM_AUTOCHANGEHANGUL", 35105, 0, -1);
            Set("ManualChange", "HWPAID_HIM_MANUALCHANGERUN", 35106, 0, -1);

            Set("QuickCorrectContextDlg", "HWPAID_QUICK_CORRECT", 34992, 0, -1);
            Set("QuickCorrectContextDlg", "HWPAID_QUICK_CORRECT_DATA", 34993, 0, -1);
            Set("ToggleQuickCorrect", "HWPAID_QUICK_CORRECT_CHECK", 34994, 0, -1);
            Set("ToggleQuickCorrectSound", "HWPAID_QUICK_CORRECT_SOUND", 34995, 0, -1);

            Set("", "HWPAID_VOICECOMMAND", 50976, 0, -1);
            Set("", "HWPAID_VOICECOMMAND_VIEW", 50980, 0, -1);
            Set("", "HWPAID_VOICECOMMAND_RESUME", 50977, 0, -1);
            Set("", "HWPAID_VOICECOMMAND_STOP", 50978, 0, -1);
            Set("", "HWPAID_VOICECOMMANDCONFIG", 50979, 0, -1);

            Set("IndexMarkDlg", "HWPAID_INDEXMARK", 35008, 0, 32);
            Set("MakeIndexTitleDlg", "HWPAID_MAKE_INDEX", 35009, 0, 32);
            Set("MakeContentsDlg", "HWPAID_MAKE_CONTENTS", 35010, 0, 32);
            Set("", "HWPAID_INDEXMARK_MODIFY", 35011, 0, -1);

            Set("UpdateAllTOC", "HWPAID_UPDATE_ALL_CONTENTS", 35014, 0, -1);
            Set("UpdateTOC", "HWPAID_UPDATE_CUR_CONTENTS", 35015, 0, -1);
            Set("InsertMarkTitle", "HWPAID_INSERT_MARKTITLE", 35012, 0, 32);
            Set("InsertHideTitle", "HWPAID_INSERT_HIDETITLE", 35013, 0, 32);

            Set("MacroRunnerDlg", "HWPAID_MACRO_REPEAT_DIALOG", 35141, 1, 32);
            Set("MacroDefineDlg", "IDS_MACRO_DEFINE1", 36416, 0, 32);
            Set("MacroRunnerDlg", "HWPAID_SCR_MACRO_REPEAT_DIALOG", 36421, 1, 32);
            Set("PauseRecordMacro", "HWPAID_SCR_MACRO_PAUSE", 36423, 0, 32);
            Set("StopRecordMacro", "IDS_MACRO_STOP", 36424, 0, 32);
            Set("MacroProtectionSettingDlg", "HWPAID_SCR_MACRO_SECURITY_DLG", 36444, 0, -1);

            Set("MacroRunnerDlg", "HWPAID_INTEG_MACRO_REPEAT_DIALOG", 36497, 1, 32);
            Set("IntegMacroPlay1", "HWPAID_SCR_MACRO_PLAY1", 36501, 1, 32);
            Set("IntegMacroPlay2", "HWPAID_SCR_MACRO_PLAY2", 36502, 1, 32);
            Set("IntegMacroPlay3", "HWPAID_SCR_MACRO_PLAY3", 36503, 1, 32);
            Set("IntegMacroPlay4", "HWPAID_SCR_MACRO_PLAY4", 36504, 1, 32);
            Set("IntegMacroPlay5", "HWPAID_SCR_MACRO_PLAY5", 36505, 1, 32);
            Set("IntegMacroPlay6", "HWPAID_SCR_MACRO_PLAY6", 36506, 1, 32);
            Set("IntegMacroPlay7", "HWPAID_SCR_MACRO_PLAY7", 36507, 1, 32);
            Set("IntegMacroPlay8", "HWPAID_SCR_MACRO_PLAY8", 36508, 1, 32);
            Set("IntegMacroPlay9", "HWPAID_SCR_MACRO_PLAY9", 36509, 1, 32);
            Set("IntegMacroPlay10", "HWPAID_SCR_MACRO_PLAY10", 36510, 1, 32);
            Set("IntegMacroPlay11", "HWPAID_SCR_MACRO_PLAY11", 36511, 1, 32);
            Set("IntegMacroPlay12", "HWPAID_SCR_MACRO_PLAY12", 36512, 1, 32);
            Set("IntegMacroPlay13", "HWPAID_SCR_MACRO_PLAY13", 36513, 1, 32);
            Set("IntegMacroPlay14", "HWPAID_SCR_MACRO_PLAY14", 36514, 1, 32);
            Set("IntegMacroPlay15", "HWPAID_SCR_MACRO_PLAY15", 36515, 1, 32);
            Set("IntegMacroPlay16", "HWPAID_SCR_MACRO_PLAY16", 36516, 1, 32);
            Set("IntegMacroPlay17", "HWPAID_SCR_MACRO_PLAY17", 36517, 1, 32);
            Set("IntegMacroPlay18", "HWPAID_SCR_MACRO_PLAY18", 36518, 1, 32);
            Set("IntegMacroPlay19", "HWPAID_SCR_MACRO_PLAY19", 36519, 1, 32);
            Set("IntegMacroPlay20", "HWPAID_SCR_MACRO_PLAY20", 36520, 1, 32);
            Set("IntegMacroPlay21", "HWPAID_SCR_MACRO_PLAY21", 36521, 1, 32);
            Set("IntegMacroPlay22", "HWPAID_SCR_MACRO_PLAY22", 36522, 1, 32);

            Set("PlayPresentation", "HWPAID_PRESENTATION", 35024, 1, 32);
            Set("PresentationDlg", "HWPAID_PRESENTATION_SETUP", 35025, 1, 32);
            Set("PresentationRangeDlg", "HWPAID_PRESENTATION_RANGE", 35027, 32, -1);
            Set("PresentationDelete", "HWPAID_PRESENTATION_DELETE", 35026, 0, -1);
            Set("", 35089, 0, -1);
            Set("", 35090, 0, -1);

            Set("MailMergeFieldDlg", "HWPAID_MAILMERGE_FIELD", 35016, 0, -1);
            Set("MailMergeFieldDlg", "HWPAID_MAILMERGE_INSERT", 35017, 0, -1);
            Set("", 35018, 0, -1);
            Set("MailMergeGenerateDlg", "HWPAID_MAILMERGE_GENERATE", 35019, 0, -1);

            Set("BlockSumDlg", "HWPAID_CALCULATE_SUM", 35072, 0, -1);
            Set("BlockAverageDlg", "HWPAID_CALCULATE_AVERAGE", 35073, 0, -1);

            Set("ToggleQuickCommand", "HWPAID_QUICK_COMMAND_CHECK", 35170, 0, -1);
            Set("", 35172, 0, -1);

            Set("ConfigDlg", "HWPAID_PREFERENCE", 35088, 0, 32);
            Set("", 35107, 0, -1);

            Set("", 35248, 0, -1);
            Set("", 35249, 0, -1);
            Set("DownloadFormsDlg", "HWPAID_ONLINE_OPTION_FORMS_DOWNLOAD", 35250, 0, -1);
            Set("", 35252, 0, -1);
            Set("", 35254, 0, -1);
            Set("", 35256, 0, -1);
            Set("LogInNetffice", "HWPAID_NETFFICE_LOGINOUT", 35257, 0, 0x1000);
            Set("", 40992, 0, -1);
            Set("", 35281, 0, -1);

            Set("SendEPostDlg", "HWPAID_EPOST_SEND_EGREENMAIL", 35297, 0, -1);
            Set("ShowEPostSampleDlg", "HWPAID_EPOST_SHOW_SAMPLE", 35298, 1, -1);
            Set("GuideEPost", "HWPAID_EPOST_GUIDE_EGREENMAIL", 35299, 0, -1);
            Set("EPostDlg", "HWPAID_EPOST_INTERNETMAIL", 35300, 0, -1);
            Set("SendEPostCustom", "HWPAID_EPOST_SEND_CUSTOMIZEDLETTER", 35301, 0, -1);
            Set("UploadBlogDlg", "HWPAID_FILE_BLOG_UPLOAD", 53328, 0, -1);
            Set("UploadPostBlogDlg", "HWPAID_FILE_BLOG_EDIT", 53330, 0, -1);
            Set("BlogAccountDlg", "HWPAID_FILE_BLOG_ACCOUNT", 53329, 0, -1);
            Set("", 40993, 0, -1);

            Set("ShapeObjectTableSelCell", "HWPAID_SHAPE_OBJECT_TABLE_SEL_CELL", 35811, 0, -1);
            Set("TableResizeLeft", "HWPAID_TABLE_RESIZE_EX_LEFT", 35669, 1, 32);
            Set("TableResizeRight", "HWPAID_TABLE_RESIZE_EX_RIGHT", 35670, 1, 32);
            Set("TableResizeUp", "HWPAID_TABLE_RESIZE_EX_UP", 35671, 1, 32);
            Set("TableResizeDown", "HWPAID_TABLE_RESIZE_EX_DOWN", 35672, 1, 32);

            Set("InsertTableRowCol", "HWPAID_TABLE_CREATE_NEW", 35456, 1, 32);

            Set("TableFormulaDlg", "HWPAID_TABLE_FORMULA", 35538, 0, 32);
            Set("HorizSum", "HWPAID_TABLE_FORMULA_SUM_HOR", 35530, 0, 32);
            Set("VertSum", "HWPAID_TABLE_FORMULA_SUM_VER", 35531, 0, 32);
            Set("HorizAverage", "HWPAID_TABLE_FORMULA_AVG_HOR", 35532, 0, 32);
            Set("VertAverage", "HWPAID_TABLE_FORMULA_AVG_VER", 35533, 0, 32);
            Set("HorizProduct", "HWPAID_TABLE_FORMULA_PRO_HOR", 35534, 0, 32);
            Set("VertProduct", "HWPAID_TABLE_FORMULA_PRO_VER", 35535, 0, 32);
            Set("BlockSum", "HWPAID_TABLE_FORMULA_SUM_AUTO", 35546, 0, 32);
            Set("BlockAverage", "HWPAID_TABLE_FORMULA_AVG_AUTO", 35547, 0, 32);
            Set("BlockProduct", "HWPAID_TABLE_FORMULA_PRO_AUTO", 35548, 0, 32);

            Set("TableCellPropertyDlg", "HWPAID_TABLE_PROPERTY", 35628, 0, 32);
            Set("TableCellBlock", "HWPAID_TABLE_CELL_BLOCK", 35584, 0, 32);
            Set("TableCellBlockStrict", "HWPAID_TABLE_CELL_BLOCK_STRICT", 35585, 0, 32);
            Set("TableCellBlockStrictAbs", "HWPAID_TABLE_CELL_BLOCK_STRICT_ABS", 35586, 0, 32);
            Set("TableCellBlockCol", "HWPAID_TABLE_CELL_BLOCK_COL", 35588, 0, 32);
            Set("TableCellBlockRow", "HWPAID_TABLE_CELL_BLOCK_ROW", 35587, 0, 32);

            Set("SplitCellDlg", "HWPAID_TABLE_SPLIT_CELL", 35468, 0, 32);

            Set("VAlignTop", "HWPAID_TABLE_VALIGN_TOP", 35520, 0, 32);
            Set("VAlignCenter", "HWPAID_TABLE_VALIGN_CENTER", 35521, 0, 32);
            Set("VAlignBottom", "HWPAID_TABLE_VALIGN_BOTTOM", 35522, 0, 32);

            Set("EqualCellWidth", "HWPAID_TABLE_MAKE_CELL_WIDTH_SAME", 35466, 0, 32);
            Set("EqualCellHeight", "HWPAID_TABLE_MAKE_CELL_HEIGHT_SAME", 35467, 0, 32);
            Set("DeleteTableRowColumnDlg", "HWPAID_TABLE_DELETE_ROW_COLUMN", 35475, 0, 32);

            Set("InsertTableRowColumnDlg", "HWPAID_TABLE_INSERT_ROW_COLUMN", 35470, 0, 32);
            Set("TableAppendRow", "HWPAID_TABLE_APPEND_ROW", 35539, 1, 32);
            Set("TableSubtractRow", "HWPAID_TABLE_SUBTRACT_ROW", 35543, 1, 32);
            Set("CellBorderFill", "HWPAID_TABLE_CELL_BORDER_FILL", 35632, 0, 32);
            Set("CellBorderDlg", "HWPAID_TABLE_CELL_BORDER", 35633, 0, 32);
            Set("FillTableOtherDlg", "HWPAID_TABLE_CELL_FILL", 35634, 0, 32);

            Set("CellZoneBorderFillDlg", "HWPAID_TABLE_CELL_ZONE_BORDER_FILL", 35635, 0, 32);
            Set("CellZoneBorder", "HWPAID_TABLE_CELL_ZONE_BORDER", 35636, 0, 32);
            Set("CellZoneFill", "HWPAID_TABLE_CELL_ZONE_FILL", 35637, 0, 32);

            Set("DrawTable", "HWPAID_TABLE_AUTO_DRAW_PEN", 35504, 0, 32);
            Set("EraseTable", "HWPAID_TABLE_AUTO_DRAW_ERASER", 35505, 0, 32);
            Set("DeleteCell", "HWPAID_TABLE_DELETE_CELL", 35638, 0, 32);
            Set("", 53766, 0, -1);
            Set("TableCellShadeInc", "HWPAID_TABLE_CELL_SHADE_INC", 35527, 0, -1);
            Set("TableCellShadeDec", "HWPAID_TABLE_CELL_SHADE_DEC", 35544, 0, -1);
            Set("CellSplitRowTwo", "HWPAID_TABLE_CELL_SPLIT_ROW2", 35528, 0, -1);
            Set("CellSplitColTwo", "HWPAID_TABLE_CELL_SPLIT_COL2", 35529, 0, -1);
            Set("CellShadingNone", "HWPAID_NONE_TABLE_CELL_SHADE", 53715, 0, 32);

            Set("TableEnglishDown", "HWPAID_TABLE_CELL_TEXT_VERT", 35709, 0, 32);
            Set("TableEnglishUp", "HWPAID_TABLE_CELL_TEXT_VERT_ALL", 35710, 0, 32);
            Set("TableHorizText", "HWPAID_TABLE_CELL_TEXT_HORZ", 35711, 0, 32);
            Set("TableTextDirectionButton", "HWPAID_TABLE_CELL_TOGGLE_DIRECTION", 35708, 0, 32);

            Set("SplitTable", "HWPAID_TABLE_SPLIT_TABLE", 35459, 0, 32);
            Set("MergeTable", "HWPAID_TABLE_MERGE_TABLE", 35460, 0, 32);
            Set("TableToTextDlg", "HWPAID_TABLE_TABLE_TO_STRING", 35458, 0, 32);
            Set("TextToTableDlg", "HWPAID_TABLE_STRING_TO_TABLE", 35457, 0, 32);
            Set("TableAutoFillDlg", "HWPAID_TABLE_AUTO_FILL_DLG", 35489, 0, 32);
            Set("UserAutoFill", "HWPAID_TABLE_AUTO_FILL", 35488, 0, 32);
            Set("AutoFillList", "HWPAID_AUTO_FILL_LIST", 35491, 0, 32);
            Set("TableAutoFill", "HWPAID_TABLE_AUTO_FILL", 35488, 0, 32);

            Set("TableBreak", "HWPAID_TABLE_BREAK_CELL", 35570, 0, -1);
            Set("TableBreakCell", "HWPAID_TABLE_BREAK_TABLE", 35569, 0, -1);
            Set("TableBreakNone", "HWPAID_TABLE_BREAK_NONE", 35568, 0, -1);

            Set("CellAlignLeftTop", "HWPAID_TABLE_CELL_ALIGN_LEFT_TOP", 35680, 0, 32);
            Set("CellAlignLeftCenter", "HWPAID_TABLE_CELL_ALIGN_LEFT_CENTER", 35681, 0, 32);
            Set("CellAlignLeftBottom", "HWPAID_TABLE_CELL_ALIGN_LEFT_BOTTOM", 35682, 0, 32);

            Set("CellAlignCenterTop", "HWPAID_TABLE_CELL_ALIGN_CENTER_TOP", 35683, 0, 32);
            Set("CellAlignCenterCenter", "HWPAID_TABLE_CELL_ALIGN_CENTER_CENTER", 35684, 0, 32);
            Set("CellAlignCenterBottom", "HWPAID_TABLE_CELL_ALIGN_CENTER_BOTTOM", 35685, 0, 32);

            Set("CellAlignRightTop", "HWPAID_TABLE_CELL_ALIGN_RIGHT_TOP", 35686, 0, 32);
            Set("CellAlignRightCenter", "HWPAID_TABLE_CELL_ALIGN_RIGHT_CENTER", 35687, 0, 32);
            Set("CellAlignRightBottom", "HWPAID_TABLE_CELL_ALIGN_RIGHT_BOTTOM", 35688, 0, 32);

            Set("TableCellBorderOutside", "HWPAID_TABLE_CELL_BORDER_OUTSIDE", 35696, 0, -1);
            Set("TableCellBorderAll", "HWPAID_TABLE_CELL_BORDER_ALL", 35697, 0, -1);
            Set("TableCellBorderInside", "HWPAID_TABLE_CELL_BORDER_INSIDE", 35698, 0, -1);
            Set("TableCellBorderNo", "HWPAID_TABLE_CELL_BORDER_NO", 35699, 0, -1);
            Set("TableCellBorderTop", "HWPAID_TABLE_CELL_BORDER_TOP", 35700, 0, -1);
            Set("TableCellBorderBottom", "HWPAID_TABLE_CELL_BORDER_BOTTOM", 35701, 0, -1);
            Set("TableCellBorderLeft", "HWPAID_TABLE_CELL_BORDER_LEFT", 35702, 0, -1);
            Set("TableCellBorderRight", "HWPAID_TABLE_CELL_BORDER_RIGHT", 35703, 0, -1);
            Set("TableCellBorderInsideHorz", "HWPAID_TABLE_CELL_BORDER_INSIDE_HORZ", 35704, 0, -1);
            Set("TableCellBorderInsideVert", "HWPAID_TABLE_CELL_BORDER_INSIDE_VERT", 35705, 0, -1);
            Set("TableCellBorderDiagonalDown", "HWPAID_TABLE_CELL_BORDER_DIAGONAL_DOWN", 35706, 0, -1);
            Set("TableCellBorderDiagonalUp", "HWPAID_TABLE_CELL_BORDER_DIAGONAL_UP", 35707, 0, -1);
            Set("TableTemplateDlg", "HWPAID_TABLE_TEMPLATE", 35536, 0, 32);
            Set("ApplyTableBorders", "HWPAID_TABLE_STYLE_OPT_BORDER", 54088, 0, -1);
            Set("ApplyTableFontParagraph", "HWPAID_TABLE_STYLE_OPT_ALIGN", 54089, 0, -1);
            Set("ApplyTableCellBackground", "HWPAID_TABLE_STYLE_OPT_CELL", 54090, 0, -1);
            Set("ApplyTableGrayScale", "HWPAID_TABLE_STYLE_OPT_GREYSCALE", 54091, 0, -1);
            Set("ApplyTableHeaderRow", "HWPAID_TABLE_STYLE_OPT_TITLE_ROW", 54092, 0, -1);
            Set("ApplyTableLastLine", "HWPAID_TABLE_STYLE_OPT_END_ROW", 54093, 0, -1);
            Set("ApplyTableFirstColumn", "HWPAID_TABLE_STYLE_OPT_LEFT_COL", 54094, 0, -1);
            Set("ApplyTableLastColumn", "HWPAID_TABLE_STYLE_OPT_RIGHT_COL", 54095, 0, -1);
            Set("ApplyTableOptionReset", "HWPAID_TABLE_STYLE_OPT_DEFAULT", 54142, 0, -1);
            Set("TableSwapDlg", "HWPAID_TABLE_SWAP", 35552, 0, 32);
            Set("InsertThousandsSeparator", "HWPAID_TABLE_INSERT_COMMA", 35553, 0, 32);
            Set("DeleteThousandsSeparator", "HWPAID_TABLE_DELETE_COMMA", 35554, 0, 32);
            Set("", 35462, 0, -1);
            Set("", 54085, 0, -1);
            Set("TableCaptionPosTop", "HWPAID_TABLE_CAPTION_POS_TOP", 53833, 0, 32);
            Set("TableCaptionPosBottom", "HWPAID_TABLE_CAPTION_POS_BOTTOM", 53834, 0, 32);
            Set("TableCaptionPosLeftTop", "HWPAID_TABLE_CAPTION_POS_LEFT_TOP", 53835, 0, 32);
            Set("TableCaptionPosLeftCenter", "HWPAID_TABLE_CAPTION_POS_LEFT_CENTER", 53836, 0, 32);
            Set("TableCaptionPosLeftBottom", "HWPAID_TABLE_CAPTION_POS_LEFT_BOTTOM", 53837, 0, 32);
            Set("TableCaptionPosRightTop", "HWPAID_TABLE_CAPTION_POS_RIGHT_TOP", 53838, 0, 32);
            Set("TableCaptionPosRightCenter", "HWPAID_TABLE_CAPTION_POS_RIGHT_CENTER", 53839, 0, 32);
            Set("TableCaptionPosRightBottom", "HWPAID_TABLE_CAPTION_POS_RIGHT_BOTTOM", 53840, 0, 32);

            Set("PasteShapeFormat", "HWPAID_SHAPE_OBJECT_PASTE", 34327, 0, 32);
            Set("CopyShapeFormatDlg", "HWPAID_SHAPE_OBJECT_COPY", 34325, 0, 32);

            Set("NewShapeObjDlg", "HWPAID_SHAPE_OBJECT_PROPERTY_SETUP", 35747, 0, 32);
            Set("", 35805, 0, -1);
            Set("OutlineOptionDlg", "HWPAID_SHAPE_LINE_STYLE_OTH", 53851, 0, 32);
            Set("", 53852, 0, -1);
            Set("", 53853, 0, -1);
            Set("", 35807, 0, -1);

            Set("DrawObjCreatorLine", "HWPAID_SHAPE_OBJECT_CREATE_LINE", 35712, 0, -1);
            Set("DrawObjCreatorRectangle", "HWPAID_SHAPE_OBJECT_CREATE_RECTANGLE", 35713, 0, -1);
            Set("DrawObjCreatorEllipse", "HWPAID_SHAPE_OBJECT_CREATE_ELLIPSE", 35714, 0, -1);
            Set("DrawObjCreatorArc", "HWPAID_SHAPE_OBJECT_CREATE_ARC", 35715, 0, -1);
            Set("DrawObjCreatorPolygon", "HWPAID_SHAPE_OBJECT_CREATE_POLYGON", 35716, 0, -1);
            Set("DrawObjCreatorCurve", "HWPAID_SHAPE_OBJECT_CREATE_CURVE", 35718, 0, -1);
            Set("DrawObjCreatorFreeDrawing", "HWPAID_SHAPE_OBJECT_CREATE_FREE_DRAWING", 35719, 0, -1);
            Set("DrawObjectDlg", "HWPAID_SHAPE_OBJECT_CREATE_OBJECT", 35828, 0, -1);
            Set("DrawObjCreatorMultiLine", "HWPAID_SHAPE_OBJECT_CREATE_MULTI_LINE", 35734, 0, -1);
            Set("DrawObjCreatorMultiRectangle", "HWPAID_SHAPE_OBJECT_CREATE_MULTI_RECTANGLE", 35735, 0, -1);
            Set("DrawObjCreatorMultiEllipse", "HWPAID_SHAPE_OBJECT_CREATE_MULTI_ELLIPSE", 35736, 0, -1);
            Set("DrawObjCreatorMultiArc", "HWPAID_SHAPE_OBJECT_CREATE_MULTI_ARC", 35737, 0, -1);
            Set("DrawObjCreatorMultiPolygon", "HWPAID_SHAPE_OBJECT_CREATE_MULTI_POLYGON", 35738, 0, -1);
            Set("DrawObjCreatorMultiCurve", "HWPAID_SHAPE_OBJECT_CREATE_MULTI_CURVE", 35739, 0, -1);
            Set("DrawObjCreatorMultiFreeDrawing", "HWPAID_SHAPE_OBJECT_CREATE_MULTI_FREE_DRAWING", 35740, 0, -1);

            Set("InsertConnectLineStraightNoArrow", "HWPAID_INSERT_CONNECTLINE_STRAIGHT_NOARROW", 35185, 0, -1);
            Set("InsertConnectLineStraightOneWay", "HWPAID_INSERT_CONNECTLINE_STRAIGHT_ONEWAY", 35186, 0, -1);
            Set("InsertConnectLineStraightBoth", "HWPAID_INSERT_CONNECTLINE_STRAIGHT_BOTH", 35187, 0, -1);
            Set("InsertConnectLineStrokeNoArrow", "HWPAID_INSERT_CONNECTLINE_STROKE_NOARROW", 35188, 0, -1);
            Set("InsertConnectLineStrokeOneWay", "HWPAID_INSERT_CONNECTLINE_STROKE_ONEWAY", 35189, 0, -1);
            Set("InsertConnectLineStrokeBoth", "HWPAID_INSERT_CONNECTLINE_STROKE_BOTH", 35190, 0, -1);
            Set("InsertConnectLineArcNoArrow", "HWPAID_INSERT_CONNECTLINE_ARC_NOARROW", 35191, 0, -1);
            Set("InsertConnectLineArcOneWay", "HWPAID_INSERT_CONNECTLINE_ARC_ONEWAY", 35192, 0, -1);
            Set("InsertConnectLineArcBoth", "HWPAID_INSERT_CONNECTLINE_ARC_BOTH", 35193, 0, -1);
            Set("InsertConnectLineMultiStraightNoArrow", "HWPAID_INSERT_CONNECTLINE_MULTI_STRAIGHT_NOARROW", 35200, 0, -1);
            Set("InsertConnectLineMultiStraightOneWay", "HWPAID_INSERT_CONNECTLINE_MULTI_STRAIGHT_ONEWAY", 35201, 0, -1);
            Set("InsertConnectLineMultiStraightBoth", "HWPAID_INSERT_CONNECTLINE_MULTI_STRAIGHT_BOTH", 35202, 0, -1);
            Set("InsertConnectLineMultiStrokeNoArrow", "HWPAID_INSERT_CONNECTLINE_MULTI_STROKE_NOARROW", 35203, 0, -1);
            Set("InsertConnectLineMultiStrokeOneWay", "HWPAID_INSERT_CONNECTLINE_MULTI_STROKE_ONEWAY", 35204, 0, -1);
            Set("InsertConnectLineMultiStrokeBoth", "HWPAID_INSERT_CONNECTLINE_MULTI_STROKE_BOTH", 35205, 0, -1);
            Set("InsertConnectLineMultiArcNoArrow", "HWPAID_INSERT_CONNECTLINE_MULTI_ARC_NOARROW", 35206, 0, -1);
            Set("InsertConnectLineMultiArcOneWay", "HWPAID_INSERT_CONNECTLINE_MULTI_ARC_ONEWAY", 35207, 0, -1);
            Set("InsertConnectLineMultiArcBoth", "HWPAID_INSERT_CONNECTLINE_MULTI_ARC_BOTH", 35208, 0, -1);

            Set("DrawObjCreatorMultiTextBox", "HWPAID_INSERT_MULTI_TEXTBOX", 35741, 0, -1);
            Set("DrawObjCreatorMultiHorzTextBox", "HWPAID_INSERT_MULTI_HORZ_TEXTBOX", 35846, 0, -1);
            Set("DrawObjCreatorMultiVertTextBox", "HWPAID_INSERT_MULTI_VERT_TEXTBOX", 35830, 0, -1);
            Set("DrawObjCreatorMultiLatinStandVertTextBox", "HWPAID_INSERT_MULTI_VERT_ALL_TEXTBOX", 35831, 0, -1);
            Set("DrawObjCreatorMultiCanvas", "HWPAID_INSERT_MULTI_CANVAS", 35760, 0, -1);
            Set("", "HWPAID_CONTINUE_TO_DRAW_SHAPES", 36867, 0, -1);

            Set("ShapeObjectCancelOneStep", "HWPAID_SHPAPE_OBJECT_CANCEL_ONESTEP", 35780, 0, 32);
            Set("ShapeRotate", "HWPAID_SHAPE_OBJECT_ROTATE", 35742, 0, 32);
            Set("RandomRotate", "HWPAID_SHAPE_OBJECT_ROTATE_RANDOM_ANGLE", 35783, 0, 32);
            Set("Rotate90", "HWPAID_SHAPE_OBJECT_ROTATE_90", 35782, 0, 32);
            Set("Rotate270", "HWPAID_SHAPE_OBJECT_ROTATE_90_ANTICLOCKWISE", 35829, 0, 32);
            Set("Shear", "HWPAID_SHAPE_OBJECT_SHEAR", 50992, 0, 32);
            Set("ObjectCommentDlg", "HWPAID_SHAPE_OBJECT_COMMENT", 35835, 0, 32);
            Set("EditShapeObjectDetail", "HWPAID_SHAPE_OBJECT_EDIT_DETAIL", 35745, 0, 32);
            Set("SetDrawingStyle", "HWPAID_SHAPE_OBJECT_NORM_OBJECT", 35748, 0, 32);
            Set("Group", "HWPAID_SHAPE_OBJECT_GROUP", 35721, 0, 32);
            Set("Ungroup", "HWPAID_SHAPE_OBJECT_UNGROUP", 35722, 0, 32);
            Set("OrderFirst", "HWPAID_SHAPE_OBJECT_BRING_TO_FRONT", 35723, 0, 32);
            Set("OrderLast", "HWPAID_SHAPE_OBJECT_SEND_TO_BACK", 35724, 0, 32);
            Set("OrderFront", "HWPAID_SHAPE_OBJECT_BRING_FORWARD", 35725, 0, 32);
            Set("OrderBack", "HWPAID_SHAPE_OBJECT_SEND_BACK", 35726, 0, 32);
            Set("PlacementInFrontOfText", "HWPAID_SHAPE_OBJECT_BRING_IN_FRONT_OF_TEXT", 35727, 0, 32);
            Set("PlacementBehindText", "HWPAID_SHAPE_OBJECT_SEND_BEHIND_TEXT", 35728, 0, 32);
            Set("PlacementTopAndBottom", "HWPAID_SHAPE_OBJECT_WRAP_TOP_AND_BOTTOM", 35729, 0, 32);
            Set("PlacementSquare", "HWPAID_SHAPE_OBJECT_WRAP_SQUARE", 35730, 0, 32);
            Set("PlacementInLineWithText", "HWPAID_SHAPE_OBJECT_TREAT_AS_CHAR", 35836, 0, 32);
            Set("ShapeProtectSize", "HWPAID_SHAPE_OBJECT_PROTECT_SIZE", 54303, 0, 32);
            Set("", 54083, 0, -1);
            Set("", 53842, 0, -1);
            Set("ShapeObjectPrevObject", "HWPAID_SHAPE_OBJECT_PREV_OBJECT", 35792, 1, 32);
            Set("ShapeObjectNextObject", "HWPAID_SHAPE_OBJECT_NEXT_OBJECT", 35793, 1, 32);
            Set("FlipY", "HWPAID_SHAPE_OBJECT_HORIZONTAL_FLIP", 35743, 0, 32);
            Set("FlipX", "HWPAID_SHAPE_OBJECT_VERTICAL_FLIP", 35744, 0, 32);

            Set("", 54304, 0, -1);
            Set("", 54305, 0, -1);
            Set("AlignTop", "HWPAID_SHAPE_OBJECT_ALIGN_TOP", 35767, 0, 32);
            Set("AlignMiddle", "HWPAID_SHAPE_OBJECT_ALIGN_MIDDLE", 35768, 0, 32);
            Set("AlignBottom", "HWPAID_SHAPE_OBJECT_ALIGN_BOTTOM", 35769, 0, 32);
            Set("AlignLeft", "HWPAID_SHAPE_OBJECT_ALIGN_LEFT", 35770, 0, 32);
            Set("AlignCenter", "HWPAID_SHAPE_OBJECT_ALIGN_CENTER", 35771, 0, 32);
            Set("AlignRight", "HWPAID_SHAPE_OBJECT_ALIGN_RIGHT", 35772, 0, 32);
            Set("AlignVertSpaceEqual", "HWPAID_SHAPE_OBJECT_ALIGN_VERT_SPACING", 35773, 0, 32);
            Set("AlignHorizSpaceEqual", "HWPAID_SHAPE_OBJECT_ALIGN_HORZ_SPACING", 35774, 0, 32);
            Set("ShapeAlignWidth", "HWPAID_SHAPE_OBJECT_ALIGN_WIDTH", 35775, 1, 32);
            Set("ShapeAlignHeight", "HWPAID_SHAPE_OBJECT_ALIGN_HEIGHT", 35776, 1, 32);
            Set("ShapeAlignSize", "HWPAID_SHAPE_OBJECT_ALIGN_SIZE", 35777, 1, 32);

            Set("ShapeObjectMoveLeft", "HWPAID_SHAPE_OBJECT_MOVE_LEFT", 35784, 1, 32);
            Set("ShapeObjectMoveRight", "HWPAID_SHAPE_OBJECT_MOVE_RIGHT", 35785, 1, 32);
            Set("ShapeObjectMoveUp", "HWPAID_SHAPE_OBJECT_MOVE_UP", 35786, 1, 32);
            Set("ShapeObjectMoveDown", "HWPAID_SHAPE_OBJECT_MOVE_DOWN", 35787, 1, 32);

            Set("", 54309, 0, -1);
            Set("ShapeObjectResizeLeft", "HWPAID_SHAPE_OBJECT_RESIZE_LEFT", 35788, 1, 32);
            Set("ShapeObjectResizeRight", "HWPAID_SHAPE_OBJECT_RESIZE_RIGHT", 35789, 1, 32);
            Set("ShapeObjectResizeUp", "HWPAID_SHAPE_OBJECT_RESIZE_UP", 35790, 1, 32);
            Set("ShapeObjectResizeDown", "HWPAID_SHAPE_OBJECT_RESIZE_DOWN", 35791, 1, 32);

            Set("ShapeTemplateSave", "HWPAID_SHAPE_OBJECT_TEMPLATE_SAVE", 35794, 0, -1);

            Set("AttachTextBoxToggle", "HWPAID_SHAPE_OBJECT_TOGGLE_TEXTBOX", 35833, 0, 32);
            Set("AttachTextBox", "HWPAID_SHAPE_OBJECT_ATTACH_TEXTBOX", 35801, 0, 32);
            Set("DetachTextBox", "HWPAID_SHAPE_OBJECT_DETACH_TEXTBOX", 35802, 0, 32);

            Set("InsertCaptionNum", "HWPAID_SHAPE_OBJECT_INSERT_CAPTION_NUM", 35803, 0, -1);
            Set("ShapeObjectTextBoxEdit", "HWPAID_SHAPE_OBJECT_TEXTBOX_EDIT", 35808, 0, 32);
            Set("SaveAsPicture", "HWPAID_SHAPE_OBJECT_SAVE_AS_PICTURE", 35804, 0, -1);

            Set("OpenClosePolygon", "HWPAID_SHAPE_OBJECT_OPEN_CLOSE_POLYGON", 35796, 0, -1);

            Set("", 35798, 0, -1);

            Set("FillColorShadeInc", "HWPAID_SHAPE_OBJECT_FILL_COLOR_SHADE_INC", 35813, 0, -1);
            Set("FillColorShadeDec", "HWPAID_SHAPE_OBJECT_FILL_COLOR_SHADE_DEC", 35814, 0, -1);

            Set("", 35824, 0, -1);
            Set("UnLinkTextBox", "HWPAID_UNLINK_TEXTBOX", 35825, 0, 32);
            Set("PrevTextBox", "HWPAID_PREV_TEXTBOX", 35826, 0, 32);
            Set("NextTextBox", "HWPAID_NEXT_TEXTBOX", 35827, 0, 32);

            Set("TextBoxEnglishDown", "HWPAID_TEXTBOX_TEXT_VERT", 34744, 0, 32);
            Set("TextBoxEnglishUp", "HWPAID_TEXTBOX_TEXT_VERT_ALL", 34745, 0, 32);
            Set("TextBoxHorizText", "HWPAID_TEXTBOX_TEXT_HORZ", 34746, 0, 32);

            Set("", 34751, 0, -1);

            Set("TextBoxVAlignTop", "HWPAID_TEXTBOX_VALIGN_TOP", 34747, 0, -1);
            Set("TextBoxVAlignCenter", "HWPAID_TEXTBOX_VALIGN_CENTER", 34748, 0, -1);
            Set("TextBoxVAlignBottom", "HWPAID_TEXTBOX_VALIGN_BOTTOM", 34749, 0, -1);

            Set("AlignTextBoxList", "HWPAID_TEXTBOX_ALIGN_LEFT_TOP", 53860, 0, 32);
            Set("TextBoxAlignLeftTop", "HWPAID_TEXTBOX_ALIGN_LEFT_TOP", 53860, 0, 32);
            Set("TextBoxAlignLeftCenter", "HWPAID_TEXTBOX_ALIGN_LEFT_CENTER", 53861, 0, 32);
            Set("TextBoxAlignLeftBottom", "HWPAID_TEXTBOX_ALIGN_LEFT_BOTTOM", 53862, 0, 32);

            Set("TextBoxAlignCenterTop", "HWPAID_TEXTBOX_ALIGN_CENTER_TOP", 53863, 0, 32);
            Set("TextBoxAlignCenterCenter", "HWPAID_TEXTBOX_ALIGN_CENTER_CENTER", 53864, 0, 32);
            Set("TextBoxAlignCenterBottom", "HWPAID_TEXTBOX_ALIGN_CENTER_BOTTOM", 53865, 0, 32);

            Set("TextBoxAlignRightTop", "HWPAID_TEXTBOX_ALIGN_RIGHT_TOP", 53866, 0, 32);
            Set("TextBoxAlignRightCenter", "HWPAID_TEXTBOX_ALIGN_RIGHT_CENTER", 53867, 0, 32);
            Set("TextBoxAlignRightBottom", "HWPAID_TEXTBOX_ALIGN_RIGHT_BOTTOM", 53868, 0, 32);

            Set("ShapeObjectShadow", "HWPAID_IMGTILE_GROUP_SHAPE_OBJECT_SHADOW", 53870, 0, 32);
            Set("ShapeObjectShadowList", "HWPAID_IMGTILE_GROUP_SHAPE_OBJECT_SHADOW", 53870, 0, 32);
            Set("ToggleShapeObjShadow", "HWPAID_SHAPE_OBJECT_SHADOW", 54272, 0, 32);
            Set("ShapeObjShadowParellelLeftTop", "HWPAID_SHAPE_OBJECT_SHADOW_PARELLEL_LEFTTOP", 54274, 0, -1);
            Set("ShapeObjShadowParellelRightTop", "HWPAID_SHAPE_OBJECT_SHADOW_PARELLEL_RIGHTTOP", 54275, 0, -1);
            Set("ShapeObjShadowParellelLeftBottom", "HWPAID_SHAPE_OBJECT_SHADOW_PARELLEL_LEFTBOTTOM", 54276, 0, -1);
            Set("ShapeObjShadowParellelRightBottom", "HWPAID_SHAPE_OBJECT_SHADOW_PARELLEL_RIGHTBOTTOM", 54277, 0, -1);
            Set("ShapeObjShadowNarrow", "HWPAID_SHAPE_OBJECT_SHADOW_NARROW", 54278, 0, -1);
            Set("ShapeObjShadowEnlarge", "HWPAID_SHAPE_OBJECT_SHADOW_ENLARGE", 54279, 0, -1);
            Set("ShapeObjShadowShearLeftTop", "HWPAID_SHAPE_OBJECT_SHADOW_SHEAR_LEFTTOP", 54280, 0, -1);
            Set("ShapeObjShadowShearRightTop", "HWPAID_SHAPE_OBJECT_SHADOW_SHEAR_RIGHTTOP", 54281, 0, -1);
            Set("ShapeObjShadowShearLeftBottom", "HWPAID_SHAPE_OBJECT_SHADOW_SHEAR_LEFTBOTTOM", 54282, 0, -1);
            Set("ShapeObjShadowShearRightBottom", "HWPAID_SHAPE_OBJECT_SHADOW_SHEAR_RIGHTBOTTOM", 54283, 0, -1);
            Set("ShadowMoveToUp", "HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_UP", 54284, 0, 32);
            Set("ShadowMoveToDown", "HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_DOWN", 54285, 0, 32);
            Set("ShadowMoveToLeft", "HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_LEFT", 54286, 0, 32);
            Set("ShadowMoveToRight", "HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_RIGHT", 54287, 0, 32);
            Set("ShadowMoveToOriginal", "HWPAID_SHAPE_OBJECT_SHADOW_MOVE_TO_ORGINAL", 53869, 0, 32);

            Set("CaptionPosTop", "HWPAID_CAPTION_POS_TOP", 53804, 0, -1);
            Set("CaptionPosBottom", "HWPAID_CAPTION_POS_BOTTOM", 53805, 0, -1);
            Set("CaptionPosLeftTop", "HWPAID_CAPTION_POS_LEFT_TOP", 53806, 0, -1);
            Set("CaptionPosLeftCenter", "HWPAID_CAPTION_POS_LEFT_CENTER", 53807, 0, -1);
            Set("CaptionPosLeftBottom", "HWPAID_CAPTION_POS_LEFT_BOTTOM", 53808, 0, -1);
            Set("CaptionPosRightTop", "HWPAID_CAPTION_POS_RIGHT_TOP", 53809, 0, -1);
            Set("CaptionPosRightCenter", "HWPAID_CAPTION_POS_RIGHT_CENTER", 53810, 0, -1);
            Set("CaptionPosRightBottom", "HWPAID_CAPTION_POS_RIGHT_BOTTOM", 53811, 0, -1);

            Set("ShapeShadowNone", "HWPAID_NONE_SHAPE_OBJECT_SHADOW", 53871, 0, 32);
            Set("", "HWPAID_NONE_SO_FILL_COLOR_SHADE", 53876, 0, -1);

            Set("ConvertHanjaToHangul", "HWPAID_EDIT_OPT_HANJA_TO_HANGUL", 34027, 0, -1);
            Set("ConvertHanjaToHanja", "HWPAID_EDIT_OPT_HANJA_TO_HANJA_HANGUL", 34028, 0, -1);

            Set("InsertChartList", 35537, 0, 32);

            Set("ChangeChartList", 45779, 0, 32);
            Set("ChartStyleList", 45764, 0, 32);
            Set("ChartSeriesColorList", 45774, 0, 32);
            Set("ChartLayoutList", 45772, 0, 32);
            Set("ChartAxisButton", -1, 0, 32);
            Set("ChartAxisTitleButton", -1, 0, 32);
            Set("ChartTitleButton", -1, 0, 32);
            Set("ChartDataLabelButton", -1, 0, 32);
            Set("ChartGridButton", -1, 0, 32);
            Set("ChartLegendButton", -1, 0, 32);

            Set("PrimaryHorizontalAxis", 47618, 0, 32);
            Set("PrimaryVerticalAxis", 47619, 0, 32);
            Set("SecondaryHorizontalAxis", 47620, 0, 32);
            Set("SecondaryVerticalAxis", 47621, 0, 32);

            Set("PrimaryHorizontalAxisTitle", 47623, 0, 32);
            Set("PrimaryVerticalAxisTitle", 47624, 0, 32);
            Set("SecondaryHorizontalAxisTitle", 47625, 0, 32);
            Set("SecondaryVerticalAxisTitle", 47626, 0, 32);

            Set("ChartTitleNone", 47628, 0, 32);
            Set("ChartTitleTop", 47629, 0, 32);
            Set("ChartTitleCenteredOverlay", 47630, 0, 32);

            Set("ChartDataLabelNone", 47632, 0, 32);
            Set("ChartDataLabelShow", 47633, 0, 32);

            Set("PrimaryHorizontalMajorGrid", 47648, 0, 32);
            Set("PrimaryVertivalMajorGrid", 47649, 0, 32);
            Set("PrimaryHorizontalMinorGrid", 47650, 0, 32);
            Set("PrimaryVertivalMinorGrid", 47651, 0, 32);
            Set("SecondaryHorizontalMajorGrid", 47652, 0, 32);
            Set("SecondaryVertivalMajorGrid", 47653, 0, 32);
            Set("SecondaryHorizontalMinorGrid", 47654, 0, 32);
            Set("SecondaryVertivalMinorGrid", 47655, 0, 32);

            Set("ChartLegendNone", 47657, 0, 32);
            Set("ChartLegendRight", 47658, 0, 32);
            Set("ChartLegendTop", 47659, 0, 32);
            Set("ChartLegendLeft", 47660, 0, 32);
            Set("ChartLegendBottom", 47661, 0, 32);

            Set("ChartSelectedCombo", 45808, 0, 32);
            Set("ChartSelectedComboGroup", -1, 0, 32);
            Set("ObjectWSEmptyText", -1, 0, 32);
            Set("ChangeChartRowCol", 45768, 0, 32);
            Set("ChartDataDlg", 45801, 0, 32);
            Set("ChartObjectPropertyDlg", -1, 0, 32);
            Set("ConvertChart", 45807, 0, 32);
            Set("ShapePropertyTab", -1, 1, 32);
            Set("LegendPosition", 45788, 1, 32);
            Set("LegendOverlay", 45788, 1, 32);

            Set("AxisMinValueAuto", 45791, 1, 32);
            Set("AxisMinValue", 45791, 1, 32);
            Set("AxisMaxValueAuto", 45791, 1, 32);
            Set("AxisMaxValue", 45791, 1, 32);
            Set("AxisMinDateAuto", 45791, 1, 32);
            Set("AxisMinDate", 45791, 1, 32);
            Set("AxisMaxDateAuto", 45791, 1, 32);
            Set("AxisMaxDate", 45791, 1, 32);
            Set("MajorUnitAuto", 45791, 1, 32);
            Set("MajorUnit", 45791, 1, 32);
            Set("MinorUnitAuto", 45791, 1, 32);
            Set("MinorUnit", 45791, 1, 32);
            Set("DisplayUnits", 45791, 1, 32);
            Set("ShowDisplayUnits", 45791, 1, 32);

            Set("LogBaseEnable", -1, 1, 32);
            Set("ShowLogBase", 45791, 1, 32);
            Set("LogBaseValue", 45791, 1, 32);

            Set("AxisCrossesValue", 45791, 1, 32);
            Set("AxisCrossesValueAt", 45791, 1, 32);
            Set("InverseOrder", 45791, 1, 32);

            Set("AxisMajorTick", 45791, 1, 32);
            Set("AxisMinorTick", 45791, 1, 32);

            Set("AxisLabelPosition", 45791, 1, 32);

            Set("CategoryAxisGroup", -1, 1, 32);
            Set("DateAxisGroup", -1, 1, 32);

            Set("AxisTypes", 45791, 1, 32);
            Set("AxisPosition", 45791, 1, 32);
            Set("AxisCrossesCategory", 45791, 1, 32);
            Set("AxisCrossesCategoryAt", 45791, 1, 32);
            Set("IntervalBetweenTickMarks", 45791, 1, 32);
            Set("IntervalBetweenLables", 45791, 1, 32);
            Set("SpecifyIntervalUnit", 45791, 1, 32);
            Set("DistanceFromAxis", 45791, 1, 32);
            Set("AxisTypesGroup", -1, 1, 32);
            Set("AxisCrossesGroup", -1, 1, 32);
            Set("AxisPositionGroup", -1, 1, 32);

            Set("AxisCrossesDate", 45791, 1, 32);
            Set("AxisCrossesDateAt", 45791, 1, 32);
            Set("MajorDateUnitAuto", 45791, 1, 32);
            Set("MajorDateUnit", 45791, 1, 32);
            Set("MajorDateBaseUnit", 45791, 1, 32);

            Set("MinorDateUnitAuto", 45791, 1, 32);
            Set("MinorDateUnit", 45791, 1, 32);
            Set("MinorDateBaseUnit", 45791, 1, 32);

            Set("BaseDateUnitAuto", 45791, 1, 32);
            Set("BaseDateUnit", 45791, 1, 32);

            Set("SeriesOptionGroup", -1, 1, 32);
            Set("MarkerOptionGroup", -1, 1, 32);
            Set("FillPropertyGroup", -1, 1, 32);

            Set("MarkerTypes", 45787, 1, 32);
            Set("MarkerTypesEnable", -1, 1, 32);
            Set("MarkerFormat", 45787, 1, 32);
            Set("MarkerSize", 45787, 1, 32);

            Set("PlotSeriesOnGroup", -1, 1, 32);
            Set("PlotSeriesOn", 45787, 1, 32);
            Set("SeriesGapGroup", -1, 1, 32);
            Set("SeriesPieGroup", -1, 1, 32);
            Set("OfPieSeriesGroup", -1, 1, 32);
            Set("SeriesBubbleGroup", -1, 1, 32);

            Set("SplitSeries", 45787, 1, 32);
            Set("SplitEdit", 45787, 1, 32);
            Set("SeriesOverlap", 45787, 1, 32);
            Set("GapDepth", 45787, 1, 32);
            Set("GapWidth", 45787, 1, 32);
            Set("AngleOfFirstSlide", 45787, 1, 32);
            Set("PieExplosion", 45787, 1, 32);
            Set("HoleSize", 45787, 1, 32);
            Set("SecondPlotSize", 45787, 1, 32);
            Set("BubbleSize", 45787, 1, 32);
            Set("BubbleScale", 45787, 1, 32);
            Set("BubbleNegative", 45787, 1, 32);

            Set("LabelSeriesName", 45792, 1, 32);
            Set("LabelCategoryName", 45792, 1, 32);
            Set("LabelValue", 45792, 1, 32);
            Set("LabelValuePercent", 45792, 1, 32);
            Set("LabelValueX", 45792, 1, 32);
            Set("LabelValueY", 45792, 1, 32);
            Set("LabelValueBubble", 45792, 1, 32);
            Set("SeperateSymbol", 45792, 1, 32);
            Set("LabelPositionGroup", -1, 1, 32);
            Set("LabelPosition", 45792, 1, 32);
            Set("LabelTextReset", 45792, 1, 32);

            Set("RadarGroup", -1, 1, -1);
            Set("CategoryLabel", 45787, 1, 32);
            Set("FormatCategoryZone", -1, 1, 32);
            Set("FormatCategoryCombo", -1, 1, 32);
            Set("FormatDecimalPlaceEdit", -1, 1, 32);
            Set("FormatCommaCheck", -1, 1, 32);
            Set("FormatNegativeList", -1, 1, 32);
            Set("FormatSymbolCombo", -1, 1, 32);
            Set("FormatPresetCombo", -1, 1, 32);
            Set("FormatSelectCountry", -1, 1, 32);
            Set("FormatOriginLinkCheck", -1, 1, 32);
            Set("MarkerFillZoneHeaderColor", 45822, 1, 32);
            Set("MarkerOutlineZoneHeaderColor", 45832, 1, 32);
            Set("MarkerFillTab", 45820, 1, 32);
            Set("MarkerSolidBrush", 45820, 1, 32);
            Set("MarkerFillColorList", 45822, 1, 32);
            Set("MarkerFillColor", 45822, 1, 32);
            Set("MarkerGradientPresetList", 45823, 1, 32);
            Set("MarkerFillGradientType", 45825, 1, 32);
            Set("MarkerFillGradationList", 45825, 1, 32);
            Set("MarkerGradientBrushAngle", 45820, 1, 32);
            Set("MarkerGradientBrush", -1, 1, 32);
            Set("MarkerGradientStop", 45820, 1, 32, 0);
            Set("MarkerHatchBrush", -1, 1, 32);
            Set("MarkerFillHatchList", 45826, 1, 32);
            Set("MarkerHatchForegroundColorList", 45820, 1, 32);
            Set("MarkerHatchBackgroundColorList", 45820, 1, 32);
            Set("MarkerHatchForegroundAlpha", 45820, 1, 32, 0);
            Set("MarkerHatchBackgroundAlpha", 45820, 1, 32, 0);
            Set("MarkerFillTextureList", 45827, 1, 32);
            Set("MarkerFillImageTransparency", 45820, 1, 32, 0);
            Set("MarkerImageTileWidgetSet", 45820, 1, 32, 0);
            Set("MarkerImageStretchWidgetSet", 45820, 1, 32, 0);
            Set("MarkerFillPictureDlg", 45828, 1, 32);
            Set("MarkerFillInsertClipartDlg", 45828, 1, -1);
            Set("MarkerInsertPictureClipboard", 45828, 1, -1);
            Set("MarkerImageBrush", -1, 1, 32);
            Set("MarkerFillEmpty", 45820, 1, 32);
            Set("MarkerFillAuto", 45830, 1, 32);
            Set("MarkerLineAuto", 45831, 1, -1);
            Set("MarkerLineTab", 45821, 1, -1);
            Set("MarkerLineStyle", 45821, 1, 32);
            Set("MarkerOutlineSolidBrush", 45821, 1, 32);
            Set("MarkerOutlineColorList", 45832, 1, 32);
            Set("MarkerOutlineColor", 45832, 1, 32);
            Set("MarkerOutlineGradientPresetList", 45824, 1, 32);
            Set("MarkerOutlineGradientType", 45834, 1, 32);
            Set("MarkerOutlineGradationList", 45834, 1, 32, 0);
            Set("MarkerOutlineGradientBrushAngle", 45821, 1, 32);
            Set("MarkerOutlineGradientBrush", 45821, 1, 32);
            Set("MarkerOutlineGradientStop", 45821, 1, 32, 0);
            Set("MarkerOutlineEmpty", 45821, 1, 32);
            Set("MarkerDashStyleList", 45821, 1, 32, 0);
            Set("MarkerPenWidthStyleList", 45821, 1, 32, 0);
            Set("MarkerPenCap", 45821, 1, 32, 0);
            Set("MarkerPenJoin", 45821, 1, 32, 0);
            Set("MarkerLineCompoundList", 45821, 1, 32, 0);

            Set("ChartEffect3DRotation", -1, 1, -1);
            Set("Shape3DPanel", -1, 1, -1);
            Set("ChartSeriesInvertIfNegative", 45787, 1, 32);
            Set("ChartSeriesVaryColorsByPoints", 45787, 1, 32);
            Set("ChartLineSmoothedLine", 45787, 1, 32);
            Set("ChartAreaRoundedCorners", 45787, 1, 32);
            Set("ColumnShapeGroup", -1, 1, -1);
            Set("ColumnShapeRadio", 45787, 1, 32);
            Set("Chart3DRotationDlg", 45781, 0, 32);

            Set("ChartDelete", 45783, 0, 32);
            Set("AddDataLabel", 45786, 0, 32);
            Set("AddMajorGridlines", 45789, 0, 32);
            Set("AddMinorGridlines", 45790, 0, 32);
            Set("ChartTextEditDlg", 45784, 0, 32);

            Set("ObjectPropertyWorkspace", -1, 0, 32);
            Set("ShapeStyleList", 45439, 0, 32);

            Set("ShapeOutlineEmpty", 45450, 1, 32);
            Set("ShapeOutlineColor", 45451, 0, 32);
            Set("ShapeOutlineColorList", 45451, 0, 32);
            Set("ShapeDashStyleList", 45453, 0, 32);
            Set("ShapePenWidthStyleList", 45452, 1, 32);
            Set("ShapeArrowStyleList", 45454, 0, 32);
            Set("ShapeOutlineOptionDlg", 45453, 0, 32);
            Set("ArrowOptionDlg", 45454, 0, 32);

            Set("ShapeFillEmpty", 45442, 1, 32);
            Set("ShapeFillColor", 45443, 0, 32);
            Set("ShapeFillColorList", 45443, 0, 32);
            Set("FillGradationList", 45444, 0, 32);
            Set("FillTextureList", 45446, 0, 32);
            Set("FillHatchList", 45445, 0, 32);
            Set("GradationDirectionList", 45444, 0, 32);
            Set("FillGradationLinear", 45444, 0, 32);
            Set("FillPictureDlg", 45447, 0, 32);
            Set("FillGradationOptionDlg", 45444, 0, 32);
            Set("FillTextureOptionDlg", 45446, 0, 32);
            Set("FillHatchOptionDlg", 45445, 0, 32);

            Set("ShapeShadowList_", 45458, 0, 32);
            Set("ShapeShadowNone_", 45464, 0, 32);
            Set("ShapeShadowColorList_", 45459, 0, 32);
            Set("ShapeShadowOptionWorkspaceDlg", 45458, 0, 32);

            Set("ShapeGlowList", 45461, 0, 32);
            Set("ShapeGlowNone", 45466, 0, 32);
            Set("ShapeGlowColorList", 45462, 0, 32);
            Set("ShapeGlowOptionDlg", 45461, 0, 32);

            Set("ShapeSoftEdgeList", 45463, 0, 32);
            Set("ShapeSoftEdgeNone", 45467, 0, 32);
            Set("ShapeSoftEdgeOptionDlg", 45463, 0, 32);

            Set("ShapeBevelTopNone", 45480, 0, 32);
            Set("ShapeBevelTopList", 45470, 0, 32);
            Set("ShapeBevelOptionDlg", 45470, 0, 32);

            Set("ShapeFillOverlayNone", 45684, 0, 32);
            Set("ShapeFillOverlayList", 45683, 0, 32);

            Set("TextOutlineStyleButton", 45710, 0, 32);
            Set("TextEffectButton", 45710, 0, 32);
            Set("TextStyleList", 45741, 0, 32);
            Set("TextPropertyWorkspace", 45741, 0, 32);

            Set("TextOutlineEmpty", 45711, 1, 32);
            Set("TextOutlineColor", 45710, 0, 32);
            Set("TextOutlineColorList", 45710, 0, 32);
            Set("TextDashStyleList", 45713, 0, 32);
            Set("TextPenWidthStyleList", 45712, 1, 32);
            Set("TextOutlineOptionDlg", 45741, 0, 32);

            Set("TextFillEmpty", 45699, 1, 32);
            Set("TextFillColor_", 45698, 0, 32);
            Set("TextFillColorList_", 45698, 0, 32);
            Set("TextFillGradationLinear", 45700, 0, 32);
            Set("TextFillGradationList", 45700, 0, 32);
            Set("TextFillTextureList", 45702, 0, 32);
            Set("TextFillHatchList", 45701, 0, 32);
            Set("TextFillPictureDlg", 45697, 0, 32);
            Set("TextFillGradationOptionDlg", 45700, 0, 32);
            Set("TextFillTextureOptionDlg", 45702, 0, 32);
            Set("TextFillHatchOptionDlg", 45701, 0, 32);

            Set("TextShadowList", 45720, 0, 32);
            Set("TextShadowNone", 45738, 0, 32);
            Set("TextShadowColorList", 45721, 0, 32);
            Set("TextShadowOptionDlg", 45720, 0, 32);

            Set("TextReflectionList", 45722, 0, 32);
            Set("TextReflectionNone", 45739, 0, 32);
            Set("TextReflectionOptionDlg", 45722, 0, 32);

            Set("TextGlowList", 45723, 0, 32);
            Set("TextGlowNone", 45740, 0, 32);
            Set("TextGlowOptionDlg", 45723, 0, 32);
            Set("TextGlowColorList", 45724, 0, 32);

            Set("FillZoneHeaderColor", 45443, 1, 32);
            Set("OutlineZoneHeaderColor", 45451, 1, 32);
            Set("TextFillZoneHeaderColor", 45698, 1, 32);
            Set("TextOutlineZoneHeaderColor", 45710, 1, 32);
            Set("FillTab", 45448, 1, 32);
            Set("SolidBrush", 45448, 1, 32);
            Set("GradientBrush", -1, 1, 32);
            Set("GradientPresetList", 45531, 1, 32);
            Set("GradientBrushAngle", 45448, 1, 32);
            Set("GradientStop", 45448, 1, 32, 0);
            Set("GradientStopTransparency", -1, 1, 32, 0);
            Set("GradientBrushRotateWithShape", 45448, 1, 32);
            Set("HatchBrush", -1, 1, 32);
            Set("ImageBrush", -1, 1, 32);

            Set("FillGradientType", 45448, 1, 32);
            Set("ChartFillAuto", 45818, 1, 32);
            Set("HatchForegroundColorList", 45448, 1, 32);
            Set("HatchBackgroundColorList", 45448, 1, 32);
            Set("HatchForegroundAlpha", 45448, 1, 32, 0);
            Set("HatchBackgroundAlpha", 45448, 1, 32, 0);
            Set("FillImageTransparency", 45448, 1, 32, 0);
            Set("ImageStretchWidgetSet", 45448, 1, 32, 0);
            Set("ImageTileWidgetSet", 45448, 1, 32, 0);
            Set("ChartLineAuto", 45819, 1, -1);
            Set("LineTab", 45455, 1, -1);
            Set("LineStyle", -1, 1, 32);
            Set("OutlineSolidBrush", 45455, 1, 32);
            Set("OutlineGradientType", 45455, 1, 32);
            Set("OutlineGradationList", 45456, 1, 32, 0);
            Set("OutlineGradientBrushAngle", 45455, 1, 32);
            Set("OutlineGradientStop", 45455, 1, 32, 0);
            Set("PenCap", 45455, 1, 32, 0);
            Set("PenJoin", 45455, 1, 32, 0);
            Set("LineCompoundList", 45455, 1, 32, 0);
            Set("ArrowBeginStyle", 45455, 1, 32, 0);
            Set("ArrowBeginSize", 45455, 1, 32, 0);
            Set("ArrowEndStyle", 45455, 1, 32, 0);
            Set("ArrowEndSize", 45455, 1, 32, 0);
            Set("OutlineGradientBrush", -1, 1, 32);
            Set("OutlineGradientPresetList", 45532, 1, 32, 0);

            Set("ShadowEffect", 45458, 1, 32);
            Set("ReflectionEffect", 45460, 1, 32);
            Set("GlowEffect", 45461, 1, 32);
            Set("SoftEdgeEffect", 45463, 1, 32);
            Set("ShapeShadowZoneHeader", 45458, 1, 32);
            Set("ShapeGlowZoneHeader", 45461, 1, 32);
            Set("ShapeSoftEdgeZoneHeader", 45463, 1, 32);
            Set("Chart3DRotationPanel", -1, 1, 32);
            Set("ShapeFillOverlayZoneHeader", 45683, 1, 32);
            Set("Chart3DRotationX", 45781, 1, 32);
            Set("Chart3DRotationY", 45781, 1, 32);
            Set("RightAngleAxes", 45781, 1, 32);
            Set("ShapeShadowTransparency", 45458, 1, 32, 0);
            Set("ShapeShadowBlur", 45458, 1, 32, 0);
            Set("ShapeShadowSize", 45458, 1, 32, 0);
            Set("ShapeShadowSkew", 45458, 1, 32, 0);
            Set("ShapeShadowDistance", 45458, 1, 32, 0);
            Set("ShapeShadowAngle", 45458, 1, 32, 0);
            Set("ShapeReflectionTransparency", 45460, 1, 32, 0);
            Set("ShapeReflectionSize", 45460, 1, 32, 0);
            Set("ShapeReflectionDistance", 45460, 1, 32, 0);
            Set("ShapeReflectionBlur", 45460, 1, 32, 0);
            Set("ShapeGlowTransparency", 45461, 1, 32, 0);
            Set("ShapeGlowSize", 45461, 1, 32, 0);
            Set("ShapeSoftEdgeSize", 45463, 1, 32, 0);

            Set("TextFillTab", -1, 1, 32);
            Set("TextFillSolidBrush", 45715, 1, 32);
            Set("TextGradientType", 45715, 1, 32);
            Set("TextFillGradientBrush", 45715, 1, 32);
            Set("TextFillGradientBrushAngle", 45715, 1, 32);
            Set("TextFillGradientStop", 45715, 1, 32, 0);
            Set("TextGradientPresetList", 45716, 1, 32, 0);
            Set("TextFillHatchBrush", -1, 1, 32);
            Set("TextHatchForegroundColorList", 45715, 1, 32);
            Set("TextHatchBackgroundColorList", 45715, 1, 32);
            Set("TextHatchForegroundAlpha", 45715, 1, 32, 0);
            Set("TextHatchBackgroundAlpha", 45715, 1, 32, 0);
            Set("TextFillImageBrush", -1, 1, 32);
            Set("TextFillImageTransparency", 45715, 1, 32, 0);
            Set("TextImageStretchWidgetSet", 45715, 0, 32, 0);
            Set("TextImageTileWidgetSet", 45715, 1, 32, 0);
            Set("TextOutlineTab", 45714, 1, -1);
            Set("TextOutlineSolidBrush", 45714, 1, 32);
            Set("TextOutlineGradientType", 45714, 1, 32);
            Set("TextOutlineGradientBrush", 45714, 1, 32);
            Set("TextOutlineGradientBrushAngle", 45714, 1, 32);
            Set("TextOutlineGradientPresetList", 45717, 1, 32, 0);
            Set("TextOutlineGradientDirection", 45714, 1, 32, 0);
            Set("TextOutlineStyle", -1, 1, 32);
            Set("TextOutlineGradientStop", 45714, 1, 32, 0);
            Set("TextOutlineGradientList", 45714, 1, 32, 0);
            Set("TextPenCap", 45714, 1, 32, 0);
            Set("TextPenJoin", 45714, 1, 32, 0);
            Set("TextLineCompoundList", 45714, 1, 32);
            Set("TextShadowZoneHeader", 45720, 1, 32);
            Set("TextReflectionZoneHeader", 45722, 1, 32);
            Set("TextGlowZoneHeader", 45723, 1, 32);
            Set("TextShadowEffect", 45720, 1, 32);
            Set("TextShadowTransparency", 45747, 1, 32, 0);
            Set("TextShadowAngle", 45747, 1, 32, 0);
            Set("TextShadowBlur", 45747, 1, 32, 0);
            Set("TextShadowSize", 45747, 1, 32, 0);
            Set("TextShadowSkew", 45747, 1, 32, 0);
            Set("TextShadowDistance", 45747, 1, 32, 0);
            Set("TextReflectionEffect", 45722, 1, 32);
            Set("TextReflectionTransparency", 45747, 1, 32, 0);
            Set("TextReflectionBlur", 45747, 1, 32, 0);
            Set("TextReflectionSize", 45747, 1, 32, 0);
            Set("TextReflectionDistance", 45747, 1, 32, 0);
            Set("TextGlowEffect", 45723, 1, 32);
            Set("TextGlowTransparency", 45747, 1, 32);
            Set("TextGlowSize", 45747, 1, 32);
            Set("TextDirectionCombo", 45806, 1, 32);
            Set("SetTileStyle", -1, 0, 32, 0);
            Set("ImageTileAlign", -1, 0, 32, 0);
            Set("ImageTileOffsetX", -1, 1, 32, 0);
            Set("ImageTileOffsetY", -1, 1, 32, 0);
            Set("ImageTileScaleX", -1, 1, 32, 0);
            Set("ImageTileScaleY", -1, 1, 32, 0);
            Set("ImageSymmetry", -1, 0, 32, 0);
            Set("SetTextTileStyle", -1, 0, 32, 0);
            Set("TextFillImageTileAlign", -1, 0, 32, 0);
            Set("TextFillImageTileOffsetX", -1, 1, 32, 0);
            Set("TextFillImageTileOffsetY", -1, 1, 32, 0);
            Set("TextFillImageTileScaleX", -1, 1, 32, 0);
            Set("TextFillImageTileScaleY", -1, 1, 32, 0);
            Set("TextFillImageSymmetry", -1, 0, 32, 0);

            //FormObject
            Set("EditFormState", "HWPAID_FORM_OBJECT_DESIGN_MODE", 36225, 0, 32);
            Set("InsertFormCommandButton", "HWPAID_FORM_OBJECT_CREATE_PUSHBUTTON", 36240, 0, 32);
            Set("FormObjRadioGroup", "HWPAID_FORM_OBJECT_RADIO_GROUP", 36226, 0, 32);
            Set("InsertFormRadio", "HWPAID_FORM_OBJECT_CREATE_RADIOBUTTON", 36241, 0, 32);
            Set("InsertFormCheck", "HWPAID_FORM_OBJECT_CREATE_CHECKBUTTON", 36242, 0, 32);
            Set("InsertFormList", "HWPAID_FORM_OBJECT_CREATE_COMBOBOX", 36245, 0, 32);
            Set("InsertFormEdit", "HWPAID_FORM_OBJECT_CREATE_EDIT", 36246, 0, 32);

            // 빈 항목
            Set("", 36224, 0, -1);
            Set("", 36227, 0, -1);
            Set("", 36228, 0, -1);
            Set("", 36229, 0, -1);
            Set("", 36230, 0, -1);
            Set("", 36231, 0, -1);
            Set("", 36232, 0, -1);

            Set("", 32881, 0, -1);
            Set("TextImportDlg", "HWPAID_TEXTIMPORT_FILTER_DLG", 32976, 0, -1);
            Set("", 32977, 0, -1);
            Set("", 32978, 0, -1);
            Set("FlashExportDlg", "HWPAID_FLASHEXPORT_FILTER_DLG", 32979, 0, -1);
            Set("DocImgExportDlg", "HWPAID_DOCIMGEXPORT_FILTER_DLG", 32980, 0, -1);
            Set("HtmlExportDlg", "HWPAID_HTMLEXPORT_FILTER_DLG", 32981, 0, -1);
            Set("HtmlPlusExportTypeDlg", "HWPAID_HTMLPLUSEXPORT_FILTER_DLG", 32984, 0, -1);
            Set("DbfImportDlg", "HWPAID_DBFIMPORT_FILTER_DLG", 32982, 0, -1);
            Set("", 32983, 0, -1);

            //TrackChange
            Set("AcceptChange", "HWPAID_TRACKCHANGE_APPLY", 53574, 0, -1);
            Set("RejectChange", "HWPAID_TRACKCHANGE_CANCEL", 53575, 0, -1);
            Set("PreviousChange", "HWPAID_TRACKCHANGE_PREV", 53576, 0, -1);
            Set("NextChange", "HWPAID_TRACKCHANGE_NEXT", 53577, 0, -1);
            Set("AcceptAndMove", "HWPAID_TRACKCHANGE_APPLY_NEXT", 53578, 0, -1);
            Set("AcceptAndMovePrev", "HWPAID_TRACKCHANGE_APPLY_PREV", 53579, 0, -1);
            Set("RejectAndMove", "HWPAID_TRACKCHANGE_CANCEL_NEXT", 53580, 0, -1);
            Set("RejectAndMovePrev", "HWPAID_TRACKCHANGE_CANCEL_PREV", 53581, 0, -1);
            Set("ChangeAuthornameDlg", "HWPAID_TRACKCHANGE_AUTHOR_CHANGE", 53585, 0, -1);
            Set("ProtectTrackChangeDlg", "HWPAID_MENUEX_TRACKCHANGE_PROTECTION", 53588, 0, -1);
            Set("TrackingChangesOptionDlg", "HWPAID_TRACKCHANGE_OPTION", 53586, 0, -1);

            Set("AcceptAllChangesInDoc", "HWPAID_TRACKCHANGE_APPLY_ALL", 53589, 0, -1);
            Set("AcceptAllChangesShown", "HWPAID_TRACKCHANGE_APPLY_VIEW_ALL", 53590, 0, -1);
            Set("RejectAllChangesInDoc", "HWPAID_TRACKCHANGE_CANCEL_ALL", 53591, 0, -1);
            Set("RejectAllChangesShown", "HWPAID_TRACKCHANGE_CANCEL_VIEW_ALL", 53592, 0, -1);
            Set("TrackChanges", "HWPAID_VIEW_OPTION_TRACKCHANGE", 34596, 0, -1);
            Set("OriginalMemo", "HWPAID_VIEW_OPTION_TRACKCHANGE_ORIGINAL_MEMO", 34602, 0, -1);
            Set("FinalMemo", "HWPAID_VIEW_OPTION_TRACKCHANGE_FINAL_MEMO", 34601, 0, -1);
            Set("Original", "HWPAID_VIEW_OPTION_TRACKCHANGE_ORIGINAL", 34600, 0, -1);
            Set("Final", "HWPAID_VIEW_OPTION_TRACKCHANGE_FINAL", 34599, 0, -1);
            Set("TrackingInsertAndDelete", "HWPAID_VIEW_OPTION_TRACKCHANGE_INSDEL", 34604, 0, -1);
            Set("TrackingFormat", "HWPAID_VIEW_OPTION_TRACKCHANGE_SHAPE", 34605, 0, -1);
            Set("ViewMemoTrackChange", "HWPAID_VIEW_OPTION_TRACKCHANGE_INLINE", 34598, 0, -1);

            Set("ViewTrackChangeInfo", "HWPAID_VIEW_OPTION_TRACKCHANGE_INFO", 34607, 0, -1);

            //Tool
            Set("DicDlg", "HWPAID_EXECUTE_DICTIONARY", 35000, 0, -1);
            Set("HanjaDictionaryDlg", "HWPAID_JAJUN", 35120, 0, -1);
            Set("ThesaurusDlg", "HWPAID_HANGUL_THESAURUS", 35121, 0, -1);

            Set("", 34591, 0, -1);
            Set("", 34430, 0, -1);

            Set("", 53644, 0, -1);
            Set("", 53336, 0, -1);
            Set("", 33085, 0, -1);

            Set("PreviewMarginBorder", "HWPAID_PV_MARGIN_BORDER", 51209, 0, -1);
            Set("PreviewPageBorder", "HWPAID_PV_PAGE_BORDER", 51210, 0, -1);
            Set("PreviewHandTool", "HWPAID_PV_HANDTOOL", 51264, 0, -1);
            Set("PreviewZoomFit", "HWPAID_PV_ONE_PAGE", 51248, 0, -1);
            Set("MirrorPage", "HWPAID_PV_MIRROR_VIEW", 51250, 0, -1);
            Set("ViewMirrorPage", "HWPAID_PV_MIRROR_VIEW", 51250, 0, -1);
            Set("MultiplePages", "HWPAID_PV_MULTI_PAGES", 51249, 0, -1);
            Set("PreviewZoomDec", "HWPAID_PV_ZOOM_SHRKBTN", 51231, 0, -1);
            Set("PreviewZoomInc", "HWPAID_PV_ZOOM_MAGBTN", 51230, 0, -1);
            Set("EditCurrentPage", "HWPAID_PV_EDIT_CURRENT_PAGE", 51251, 0, -1);
            Set("PreviewClose", "HWPAID_PV_CLOSE", 51252, 0, -1);

            // 빈 항목
            Set("", 53960, 0, -1);
            Set("PaperList", "HWPAID_PV_PRINTER_PAPER_LIST", 51207, 0, -1);
            Set("PreviewZoomListCombo", "HWPAID_PV_ZOOM_LIST", 51211, 0, -1);
            Set("PaperListButton", -1, 0, 4);
            Set("", 54060, 0, -1);
            Set("", 54059, 0, -1);
            Set("", 54061, 0, -1);
            Set("", 34603, 0, -1);

            Set("TextBorderList", "HWPAID_CHAR_SHAPE_TEXTBORDER_LINE_STYLE", 53642, 0, -1);
            Set("TextBorderColor", "HWPAID_CHAR_SHAPE_TEXTBORDER_LINE_COLOR", 53646, 0, -1);
            Set("TextBorderColorList", "HWPAID_CHAR_SHAPE_TEXTBORDER_LINE_COLOR", 53646, 0, -1);
            Set("TextBorderColorButton", "HWPAID_CHAR_SHAPE_TEXTBORDER_LINE_COLOR", 53646, 0, -1);
            Set("", 53792, 0, -1);

            Set("", 54583, 0, -1);
            Set("", 54584, 0, -1);
            Set("", 54582, 0, -1);
            Set("", 54585, 0, -1);

            Set("", 53803, 0, -1);

            Set("TextMarkerColorNone", "HWPAID_MARKPEN_SHAPE_PENCOLOR", 53728, 0, -1);
            Set("TextMarkerColorList", "HWPAID_MARKPEN_SHAPE_PENCOLOR", 53728, 0, -1);

            Set("SmartSearchPen", "HWPAID_SMARTSEARCH", 35304, 1, -1);
            Set("InsertSmartSearchedText", -1, 0, -1);

            Set("", 53900, 0, -1);
            Set("FormatStyleList", "HWPAID_IMGTILE_GROUP_STYLE", 53901, 0, -1);
            Set("FormatStyleWSList", "HWPAID_IMGTILE_GROUP_STYLE", 53901, 0, -1);
            Set("", 53902, 0, -1);

            Set("", 54081, 0, -1);
            Set("RecentParaNumberList", "HWPAID_IMGTILE_GROUP_PARA_NUMBER", 34287, 0, -1);
            Set("ParaNumberList", "HWPAID_IMGTILE_GROUP_PARA_NUMBER", 34287, 0, -1);
            Set("ToggleImageBullet", "HWPAID_PUT_PICTURE_BULLET", 34286, 0, -1);
            Set("RecentBulletList", "HWPAID_IMGTILE_GROUP_BULLET", 34288, 0, -1);
            Set("BulletList", "HWPAID_IMGTILE_GROUP_BULLET", 34288, 0, -1);
            Set("RecentImageBulletList", "HWPAID_IMGTILE_GROUP_PICTURE_BULLET", 34289, 0, -1);
            Set("ImageBulletList", "HWPAID_IMGTILE_GROUP_PICTURE_BULLET", 34289, 0, -1);
            Set("RecentMultiLevelList", "HWPAID_IMGTILE_GROUP_OUTLINE_NUMBER", 34290, 0, -1);
            Set("MultiLevelList", "HWPAID_IMGTILE_GROUP_OUTLINE_NUMBER", 34290, 0, -1);
            Set("", 54562, 0, -1);
            Set("", 54586, 0, -1);
            Set("", 54564, 0, -1);

            Set("", 54566, 0, -1);
            Set("", 54568, 0, -1);
            Set("", 54576, 0, -1);
            Set("", 54578, 0, -1);
            Set("TextFillColorList", "HWPAID_CHAR_SHAPE_TEXTCOLOR", 53635, 0, -1);
            Set("", 53634, 0, -1);
            Set("", 53643, 0, -1);
            Set("UnderlineColor", "HWPAID_CHAR_SHAPE_UNDERLINECOLOR", 34088, 0, -1);
            Set("UnderlineColorList", "HWPAID_CHAR_SHAPE_UNDERLINECOLOR", 34088, 0, -1);
            Set("UnderlineColorButton", "HWPAID_CHAR_SHAPE_UNDERLINECOLOR", 34088, 0, -1);
            Set("PrevParaSpace", "HWPAID_PARA_SHAPE_PREV_SPACING", 53771, 0, -1);
            Set("NextParaSpace", "HWPAID_PARA_SHAPE_NEXT_SPACING", 53772, 0, -1);
            Set("CharWidthCombo", "HWPAID_CHAR_SHAPE_WIDTH", 53760, 1, -1);
            Set("CharSpacingCombo", "HWPAID_CHAR_SHAPE_SPACING", 53761, 1, -1);
            Set("ParaShapeWithNext", "HWPAID_PARA_SHAPE_WITH_NEXT", 34208, 0, -1);
            Set("ParaShapeProtect", "HWPAID_PARA_SHAPE_PROTECT", 34209, 0, -1);

            Set("StrikeOutList", "HWPAID_CHAR_SHAPE_STRIKEOUT", 34096, 0, -1);
            Set("StrikeOutColor", "HWPAID_CHAR_SHAPE_STRIKEOUTCOLOR", 34089, 0, -1);
            Set("StrikeOutColorList", "HWPAID_CHAR_SHAPE_STRIKEOUTCOLOR", 34089, 0, -1);
            Set("StrikeOutColorButton", "HWPAID_CHAR_SHAPE_STRIKEOUTCOLOR", 34089, 0, -1);
            Set("UnderlineList", "HWPAID_CHAR_SHAPE_UNDERLINE", 34053, 0, -1);
            Set("", 54552, 0, -1);

            Set("", 35912, 0, -1);
            Set("", 35927, 0, -1);

            Set("HeaderNormalList", "HWPAID_IMGTILE_GROUP_HEADER_NORMAL", 35924, 0, -1);
            Set("HeaderMarginPageNumList", "HWPAID_IMGTILE_GROUP_HEADER_MARGINPAGENUM", 35925, 0, -1);
            Set("FooterNomalList", "HWPAID_IMGTILE_GROUP_FOOTER", 35913, 0, -1);

            Set("", 53893, 0, -1);
            Set("PageMarginList", "HWPAID_IMGTILE_GROUP_PAGE_MARGIN", 53904, 0, -1);
            Set("BackgroundFillColorList", "HWPAID_PAGE_FILL_COLOR", 34309, 0, -1);
            Set("BackgroundFillEmpty", "HWPAID_PAGE_FILL_COLOR_NONE", 34310, 0, -1);
            Set("PictureRecolorList", "HWPAID_IMGTILE_GROUP_DRAW_PICTURE_EFFECT", 36486, 0, -1);
            Set("PictureShadowList", "HWPAID_IMGTILE_GROUP_PICTURE_SHADOW", 53829, 0, -1);
            Set("PictureShadowOuterList", "HWPAID_IMGTILE_GROUP_PICTURE_SHADOW_OUTER", 53854, 0, -1);
            Set("PictureShadowInnerList", "HWPAID_IMGTILE_GROUP_PICTURE_SHADOW_INNER", 53855, 0, -1);
            Set("PictureShadowPerspectiveList", "HWPAID_IMGTILE_GROUP_PICTURE_SHADOW_PERSPECTIVE", 53856, 0, -1);
            Set("PictureShadowColor", "HWPAID_PICTURE_SHADOW_COLOR", 53859, 0, -1);
            Set("PictureShadowColorList", "HWPAID_PICTURE_SHADOW_COLOR", 53859, 0, -1);

            Set("PictureReflectionList", "HWPAID_IMGTILE_GROUP_PICTURE_REFLECTION", 53830, 0, -1);
            Set("PictureGlowList", "HWPAID_IMGTILE_GROUP_PICTURE_GLOW", 53831, 0, -1);
            Set("PictureGlowColor", "HWPAID_PICTURE_GLOW_COLOR", 53858, 0, -1);
            Set("PictureGlowColorList", "HWPAID_PICTURE_GLOW_COLOR", 53858, 0, -1);
            Set("PictureSoftEdgeList", "HWPAID_IMGTILE_GROUP_PICTURE_SOFT_EDGE", 53832, 0, -1);
            Set("", 53822, 0, -1);
            Set("PictureBorderStyleList", "HWPAID_IMGTILE_GROUP_PICTURE_STYLE", 53823, 0, -1);
            Set("PictureBrightnessList", "HWPAID_IMGTILE_GROUP_PICTURE_BRIGHTNESS", 53824, 0, -1);
            Set("PictureContrastList", "HWPAID_IMGTILE_GROUP_PICTURE_CONTRAST", 53825, 0, -1);
            Set("PictureMarginList", "HWPAID_IMGTILE_GROUP_PICTURE_MARGIN", 53826, 0, -1);
            Set("ShapeOuterMarginList", "HWPAID_IMGTILE_GROUP_SO_OUTER_MARGIN", 53827, 0, -1);

            Set("", 53877, 0, -1);
            Set("", 53780, 0, -1);
            Set("", 53781, 0, -1);
            Set("", 53782, 0, -1);
            Set("NoteLineLengthCombo", "HWPAID_NOTE_LINE_LENGTH_4_TBOX", 35872, 0, -1);
            Set("", 53783, 0, -1);
            Set("", 53784, 0, -1);
            Set("NoteLineColorEmpty", "HWPAID_NOTE_LINE_COLOR", 53785, 0, -1);
            Set("NoteLineColor", "HWPAID_NOTE_LINE_COLOR", 53785, 0, -1);
            Set("NoteLineColorList", "HWPAID_NOTE_LINE_COLOR", 53785, 0, -1);
            Set("NoteLineLengthSpin", "HWPAID_NOTE_MODIFY_LINE_LENGTH ", 35873, 1, -1);
            Set("NoteDashStyleList", "HWPAID_NOTE_LINE_TYPE", 35875, 0, -1);
            Set("NotePenWidthStyleList", "HWPAID_NOTE_LINE_WIDTH", 35876, 0, -1);
            Set("NoteNumShapeButton", -1, 0, -1);
            Set("NoteNumShapeSubButton", -1, 0, -1);
            Set("NoteNumShapeStyleDlg", "HWPAID_NOTE_NUM_INDEX_21", 35900, 0, -1);
            Set("", 35901, 0, -1);

            Set("MemoFillColor", "HWPAID_MEMO_FILL_COLOR", 34882, 0, -1);
            Set("MemoFillColorList", "HWPAID_MEMO_FILL_COLOR", 34882, 0, -1);
            Set("MemoSelectColor", "HWPAID_MEMO_SELECT_COLOR", 34883, 0, -1);
            Set("MemoSelectColorList", "HWPAID_MEMO_SELECT_COLOR", 34883, 0, -1);
            Set("MemoLineColor", "HWPAID_MEMO_LINE_COLOR", 34884, 0, -1);
            Set("MemoLineColorList", "HWPAID_MEMO_LINE_COLOR", 34884, 0, -1);
            Set("", 34885, 0, -1);
            Set("MemoDashStyleList", "HWPAID_MEMO_LINE_TYPE", 34885, 0, -1);
            Set("", 34886, 0, -1);
            Set("MemoPenWidthStyleList", "HWPAID_MEMO_LINE_WIDTH", 34886, 0, -1);
            Set("MemoWidth", "HWPAID_MEMO_WIDTH", 34887, 1, -1);

            Set("", 34940, 0, -1);
            Set("MemoStyleList", "HWPAID_IMGTILE_GROUP_MEMO_STYLE", 34941, 0, -1);
            Set("TextArtStyleList", "HWPAID_IMGTILE_GROUP_TEXTART_STYLE", 54082, 0, -1);
            Set("InsertTextArtList", "HWPAID_IMGTILE_GROUP_TEXTART", 54084, 0, -1);
            Set("InsertRecentSymbol", "HWPAID_INPUT_CODE_TABLE", 34690, 0, -1);
            Set("InsertRecentSymbolList", "HWPAID_INPUT_CODE_TABLE", 34690, 0, -1);
            Set("ChangeConnectionLineTypeLine", "HWPAID_SHAPE_OBJECT_CHANGE_OBJECT", 35779, 0, -1);
            Set("ChangeConnectionLineTypeCornerLine", "HWPAID_SHAPE_OBJECT_CHANGE_OBJECT", 35779, 0, -1);
            Set("ChangeConnectionLineTypeCurve", "HWPAID_SHAPE_OBJECT_CHANGE_OBJECT", 35779, 0, -1);
            Set("EnableDrawMode", "HWPAID_IMGTILE_GROUP_SHAPE_OBJECT", 53819, 0, -1);
            Set("InsertEquationList", "HWPAID_IMGTILE_GROUP_EQUATION", 35651, 0, -1);
            Set("InsertEquationMacroList", "HWPAID_IMGTILE_GROUP_EQUATION", 35651, 0, -1);

            Set("", 53797, 0, -1);
            Set("", 53798, 0, -1);

            Set("PstBlackToWhite", "HWPAID_PRESENTATION_BLACK_TO_WHITE", 53799, 0, -1);
            Set("PstAutoPlay", "HWPAID_PRESENTATION_AUTO_PLAY", 53800, 0, -1);
            Set("PstSetupPrevSec", "HWPAID_PRESENTATION_SETUP_PREV_SECTION", 53801, 0, -1);
            Set("PstSetupNextSec", "HWPAID_PRESENTATION_SETUP_NEXT_SECTION", 53802, 0, -1);

            Set("", 54099, 0, -1);
            Set("", 54100, 0, -1);
            Set("CellBorderFillDlg", "HWPAID_MODIFY_TABLE_CELL_SHADE", 53716, 0, -1);
            Set("", 54086, 0, -1);
            Set("TableStyleList", "HWPAID_IMGTILE_GROUP_TABLE_STYLE", 54087, 0, -1);
            Set("TableMarginList", "HWPAID_IMGTILE_GROUP_TABLE_MARGIN", 54097, 0, -1);
            Set("CellShadingList", "HWPAID_IMGTILE_GROUP_CELL_SHADE", 54098, 0, -1);
            Set("", 53765, 0, -1);
            Set("", 53767, 0, -1);
            Set("TableBorderColor", "HWPAID_TABLE_AUTO_DRAW_PEN_COLOR", 53768, 0, -1);
            Set("TableBorderColorList", "HWPAID_TABLE_AUTO_DRAW_PEN_COLOR", 53768, 0, -1);
            Set("TableFillEmpty", "HWPAID_TABLE_CELL_SHAPE_FILL_NONE", 53725, 0, -1);
            Set("TableFillColor", "HWPAID_TABLE_CELL_SHAPE_FILL_COLOR", 35465, 0, -1);
            Set("TableFillColorList", "HWPAID_TABLE_CELL_SHAPE_FILL_COLOR", 35465, 0, -1);

            Set("", 53764, 0, -1);
            Set("TablePenWidthStyleList", "HWPAID_TABLE_CELL_LINE_WIDTH", 54102, 0, -1);
            Set("TableDashStyleList", "HWPAID_TABLE_CELL_LINE_STYLE", 54101, 0, -1);
            Set("CellBorderUI", "HWPAID_IMGTILE_GROUP_TABLE_CELL_BORDER_TYPE", 53786, 0, -1);
            Set("CellBorderList", "HWPAID_IMGTILE_GROUP_TABLE_CELL_BORDER_TYPE", 53786, 0, -1);
            Set("TextArtShapeList", "HWPAID_IMGTILE_GROUP_TEXTART_SHAPE", 53720, 0, -1);
            Set("", 35666, 0, -1);
            Set("TextArtAlignList", "HWPAID_TEXTART_ALIGN", 35667, 0, -1);
            Set("TextArtAlignButton", "HWPAID_TEXTART_ALIGN", 35667, 0, -1);
            Set("TextArtShadowColor", "HWPAID_TEXTART_SHADOW_COLOR", 53721, 0, -1);
            Set("TextArtShadowColorList", "HWPAID_TEXTART_SHADOW_COLOR", 53721, 0, -1);

            Set("TextBoxMarginList", "HWPAID_IMGTILE_GROUP_TEXTBOX_MARGIN", 53828, 0, -1);
            Set("TextBoxMarginButton", "HWPAID_IMGTILE_GROUP_TEXTBOX_MARGIN", 53828, 0, -1);
            Set("OutlineColor", "HWPAID_SHAPE_OBJECT_LINE_COLOR", 53769, 0, -1);
            Set("OutlineColorTransparency", "HWPAID_SHAPE_OBJECT_LINE_COLOR", 53769, 1, -1);
            Set("OutlineColorList", "HWPAID_SHAPE_OBJECT_LINE_COLOR", 53769, 0, -1);
            Set("OutlineStyleNone", "HWPAID_SHAPE_OBJECT_LINE_STYLE_NONE", 53727, 0, -1);
            Set("FillEmpty", "HWPAID_SHAPE_OBJECT_FILL_NONE", 53724, 0, -1);
            Set("FillColor", "HWPAID_SHAPE_OBJECT_FILL_COLOR", 53776, 0, -1);
            Set("FillColorTransparency", "HWPAID_SHAPE_OBJECT_FILL_COLOR", 53776, 1, -1);
            Set("FillColorList", "HWPAID_SHAPE_OBJECT_FILL_COLOR", 53776, 0, -1);
            Set("PenWidthStyleList", "HWPAID_SHAPE_OBJECT_LINE_WIDTH", 53778, 0, -1);
            Set("DashStyleList", "HWPAID_SHAPE_OBJECT_LINE_STYLE", 53777, 0, -1);
            Set("ArrowStyleList", "HWPAID_SHAPE_OBJECT_ARROW_STYLE", 53779, 0, -1);
            Set("ShapeShadowColor", "HWPAID_SHAPE_OBJECT_SHADOW_COLOR", 54288, 0, -1);
            Set("ShapeShadowColorList", "HWPAID_SHAPE_OBJECT_SHADOW_COLOR", 54288, 0, -1);
            Set("", 54273, 0, -1);
            Set("CaptionUI", "HWPAID_MENUEX_CAPTION_POS", 53812, 0, -1);
            Set("TableCaptionUI", "HWPAID_MENUEX_TABLE_CAPTION_POS", 53841, 0, -1);
            Set("ShapeHeight", "HWPAID_SHAPE_OBJECT_HEIGHT", 54301, 1, -1);
            Set("ShapeWidth", "HWPAID_SHAPE_OBJECT_WIDTH", 54302, 1, -1);

            Set("", 53870, 0, -1);
            Set("ShapeShadingNone", "HWPAID_NONE_SO_FILL_COLOR_SHADE", 53876, 0, -1);
            Set("ShapeShadingList", "HWPAID_IMGTILE_GROUP_SO_FILL_COLOR_SHADE", 53875, 0, -1);
            Set("ShapeShadingButton", "HWPAID_IMGTILE_GROUP_SO_FILL_COLOR_SHADE", 53875, 0, -1);

            Set("", 54798, 0, -1);
            Set("", 54790, 0, -1);
            Set("PreviewStatusBarPageInfo", "HWPAID_INDICATOR_PREVIEW", 54801, 0, -1);
            Set("PreviewZoomPage4", "HWPAID_PV_ZOOM_PAGE_4", 51216, 0, -1);
            Set("PreviewZoomPage3", "HWPAID_PV_ZOOM_PAGE_3", 51217, 0, -1);
            Set("PreviewZoomPage2", "HWPAID_PV_ZOOM_PAGE_2", 51218, 0, -1);
            Set("PreviewZoomPage1", "HWPAID_PV_ZOOM_PAGE_1", 51219, 0, -1);
            Set("PreviewZoom100", "HWPAID_PV_ZOOM_100", 51220, 0, -1);
            Set("PreviewZoom125", "HWPAID_PV_ZOOM_125", 51221, 0, -1);
            Set("PreviewZoom150", "HWPAID_PV_ZOOM_150", 51222, 0, -1);
            Set("PreviewZoom200", "HWPAID_PV_ZOOM_200", 51223, 0, -1);
            Set("PreviewZoom300", "HWPAID_PV_ZOOM_300", 51224, 0, -1);
            Set("PreviewZoom500", "HWPAID_PV_ZOOM_500", 51225, 0, -1);

            Set("", 53796, 0, -1);
            Set("OlePropertyDlg", "HWPAID_OLE_EDIT_PROPERTIES", 57865, 0, -1);
            Set("LinkOleDlg", "HWPAID_OLE_EDIT_LINKS", 34433, 0, -1);
            Set("LinkTextBox", "HWPAID_MENUEX_LINK_TEXTBOX", 35838, 0, 32);
            Set("GridButton", "HWPAID_MENUEX_GRID", 54062, 0, -1);
            Set("RevisionList", "HWPAID_MENUEX_INSERT_REVISION", 34942, 0, -1);

            Set("AcceptUI", "HWPAID_MENUEX_TRACKCHANGE_APPLY", 53582, 0, -1);
            Set("RejectUI", "HWPAID_MENUEX_TRACKCHANGE_CANCEL", 53583, 0, -1);
            Set("TrackChangesUI", "HWPAID_MENUEX_TRACKCHANGE", 53584, 0, -1);

            Set("TranslateDoc", "HWPAID_TRANSLATE_DOCUMENT", 53600, 0, -1);
            Set("TranslatePara", "HWPAID_TRANSLATE_ADD", 53596, 0, -1);
            Set("TranslateText", "HWPAID_TRANSLATE_SELECTION", 53601, 0, -1);
            Set("TranslateWSTranslate", "HWPAID_TRANSLATE_SELECTION", 53601, 0, -1);
            Set("TranslateApply", "HWPAID_TRANSLATE_APPLY", 53597, 0, -1);
            Set("TranslateExpert", "HWPAID_TRANSLATE_EXPERT", 53602, 0, -1);
            Set("TranslateLanguageExchange", -1, 0, -1);
            Set("TranslateApplyAll", -1, 0, -1);
            Set("TranslateReset", -1, 0, -1);
            Set("TranslateLogout", -1, 0, 0x0800);
            Set("TranslateAccountSetting", -1, 0, -1);
            Set("TranslateRemainRefresh", -1, 0, -1);
            Set("TranslateWSStop", -1, 0, -1);

            Set("", 32881, 0, -1);
            Set("ZoomListCombo", "HWPAID_VIEW_ZOOM_RIBON", 53960, 0, -1);
            Set("", 53251, 0, -1);
            Set("", 53252, 0, -1);
            Set("", 53253, 0, -1);
            Set("", 53254, 0, -1);
            Set("", 36187, 0, -1);
            Set("", 40960, 0, -1);
            Set("", 36161, 0, -1);
            Set("", 36176, 0, -1);
            Set("", 36177, 0, -1);
            Set("", 36178, 0, -1);
            Set("", 36179, 0, -1);
            Set("", 36185, 0, -1);
            Set("", 36190, 0, -1);
            Set("", 53492, 0, -1);
            Set("", 53282, 0, -1);
            Set("", 53290, 0, -1);

            Set("LoadNetfficeDlg", "HWPAID_FILE_OPEN_NETFFICE", 53297, 1, -1);
            Set("CloseDocument", "HWPAID_FILE_CLOSE", 53296, 0, -1);
            Set("Exit", "HWPAID_FILE_QUIT", 53456, 0, -1);
            Set("", 53270, 0, -1);
            Set("HWPTypeDocument", "HWPAID_FILE_NEW_COMPAT_NONE", 53265, 1, -1);
            Set("CompatibleDoc07", "HWPAID_FILE_NEW_COMPAT_HWP70", 53266, 1, -1);
            Set("CompatibleDocWord", "HWPAID_FILE_NEW_COMPAT_WORD", 53267, 1, -1);
            Set("HCellTypeDocument", "HWPAID_FILE_NEW_HNEXEL", 53268, 1, -1);
            Set("HShowTypeDocument", "HWPAID_FILE_NEW_HSLIDE", 53269, 1, -1);
            Set("HWordTypeDocument", "HWPAID_FILE_NEW_HWORD", 53272, 1, -1);
            Set("NewTab", "HWPAID_FILE_NEW_TAB", 53249, 0, 32);
            Set("SaveOld", "HWPAID_FILE_SAVE", 53457, 0, -1);
            Set("OpenMru", "HWPAID_FILE_OPEN_MRU", 53281, 0, -1);
            Set("SaveAsDlg", "HWPAID_FILE_SAVE_AS_S", 53466, 0, -1);
            Set("SaveAsOld", "HWPAID_FILE_SAVE_AS", 53458, 0, -1);
            Set("", 53289, 0, -1);
            Set("SaveNetfficeDlg", "HWPAID_FILE_SAVE_AS_NETFFICE", 53298, 1, -1);
            Set("NetfficeSave", "HWPAID_FILE_SAVE_NETFFICE", 53299, 1, -1);
            Set("SaveBlock", "HWPAID_FILE_SAVE_BLOCK_S", 53468, 0, -1);

            Set("SaveAsHwp97Dlg", "HWPAID_FILE_SAVE_AS_HWP97", 53463, 0, -1);
            Set("", 53491, 0, -1);

            Set("SaveAsPDFDlg", "HWPAID_FILE_SAVE_AS_PDF", 53498, 0, -1);
            Set("SaveAsMobileDlg", "HWPAID_FILE_SAVE_AS_MOBILE_OPTIMIZED", 53499, 0, -1);
            Set("PrintToPDF", "HWPAID_FILE_PRINT_TO_PDF", 33074, 0, -1);

            Set("", 23304, 0, -1);

            Set("FileVersionOpen", "HWPAID_FILE_VERSION_OPEN", 33009, 0, -1);
            Set("", 33011, 0, -1);

            Set("", 53292, 0, -1);
            Set("", 53293, 0, -1);
            Set("", 53294, 0, -1);

            Set("ConvertPDFToOfficeDlg", "HWPAID_FILE_OPEN_PDF", 53501, 1, -1);
            Set("AddonManagerDlg", "HNCAID_FRAME_HNCADDONMANAGER", 24133, 0, -1);
            Set("", 24103, 0, -1);
            Set("", 54056, 0, -1);
            Set("FileFinderDlg", "HWPAID_FILE_FIND", 32912, 0, -1);
            Set("", 35280, 0, -1);
            Set("", 40976, 0, -1);
            Set("", 40981, 0, -1);
            Set("CreateXmlTemplateDlg", "HWPAID_FILE_LOAD_SCHEMA", 53488, 1, -1);
            Set("OpenXmlDocDlg", "HWPAID_FILE_OPEN_XML_DOC", 53489, 0, -1);
            Set("SaveXmlDocDlg", "HWPAID_FILE_SAVE_XML_DOC", 53490, 0, -1);
            Set("FileVerDiffNext", "HWPAID_FILE_VERSION_DIFF_NEXT", 33012, 0, -1);
            Set("FileVerDiffPrev", "HWPAID_FILE_VERSION_DIFF_PREV", 33013, 0, -1);
            Set("FileVerDiffChangeAlignment", "HWPAID_FILE_VERSION_DIFF_CHANGE_ALIGNMENT", 33014, 0, 256);
            Set("FileVerDiffSameAlignment", "HWPAID_FILE_VERSION_DIFF_SAME_ALIGNMENT", 33015, 0, 256);
            Set("FileVerDiffSyncScroll", "HWPAID_FILE_VERSION_DIFF_SYNC_SCROLL", 33016, 0, 256);
            Set("", 33017, 0, -1);
            Set("FileVerDiffShowRevision", "HWPAID_FILE_VERSION_DIFF_SHOW_REVISION", 33006, 0, -1);
            Set("FileVerDiffShowMemo", "HWPAID_FILE_VERSION_DIFF_SHOW_MEMO", 33007, 0, -1);
            Set("FileVerDiffSplitView", "HWPAID_FILE_VERSION_DIFF_ON_SPLITVIEW", 33005, 0, 256);
            Set("HorizRuler", "HWPAID_FRAME_HORIZONTAL_RULER", 53968, 0, 256);
            Set("VertRuler", "HWPAID_FRAME_VERTICAL_RULER", 53969, 0, 256);
            Set("ToggleStatusBar", "HWPAID_VIEW_STATUS_BAR", 54051, 0, 256);
            Set("", 34610, 0, -1);
            Set("", 34613, 0, -1);
            Set("FullScreenEnd", "HWPAID_FRAME_FULL_SCREEN_END", 54049, 0, -1);
            Set("HorizScrollBar", "HWPAID_VIEW_HORZ_SCROLL_BAR", 54052, 0, 256);
            Set("VertScrollBar", "HWPAID_VIEW_VERT_SCROLL_BAR", 54053, 0, 256);
            Set("DocTab", "HWPAID_VIEW_TAB_BUTTON", 54054, 0, 256);
            Set("", 54055, 0, -1);
            Set("ShowAttributeWS", "HWPAID_SHOW_ATTRIBUTE_TAB", 53476, 0, -1);
            Set("ShowScriptWS", "HWPAID_SHOW_SCRIPT_TAB", 53477, 0, -1);
            Set("", 34624, 0, -1);

            Set("", 34595, 0, -1);

            Set("", 34608, 0, -1);
            Set("", 34609, 0, -1);

            Set("", 34611, 0, -1);

            Set("", 34612, 0, -1);
            Set("ShowClipBoardWS", "HWPAID_HWPTAB_VIEW_CLIPBOARD", 34614, 0, -1);
            Set("OpenAttributeWS", "HWPAID_HWPTAB_VIEW_ATTRIBUTE", 34615, 0, -1);
            Set("OpenScriptWS", "HWPAID_HWPTAB_VIEW_SCRIPT", 34616, 0, -1);
            Set("", 34617, 0, -1);
            Set("", 34618, 0, -1);
            Set("", 34619, 0, -1);
            Set("OpenDicWS", "HWPAID_WS_HWPDIC", 34620, 0, -1);

            Set("", 34625, 0, -1);
            Set("", 34626, 0, -1);
            Set("SelectTranslationLanguage", "HWPAID_WS_VIEW_TRANSLATE", 34628, 0, -1);
            Set("ShowChartPropertyWS", "HWPAID_WS_VIEW_CHART_PROPERTY", 34629, 0, -1);
            Set("PreViewColorTypeColor", "HWPAID_PR_OPT_PRINT_COLOR_ORIGINAL", 33089, 0, -1);
            Set("PreViewColorTypeGrayscale", "HWPAID_PR_OPT_PRINT_GRAYSCALE", 33090, 0, -1);
            Set("PreViewColorTypeLightGray", "HWPAID_PR_OPT_PRINT_LIGHTGRAY", 33091, 0, -1);
            Set("PrintDrawObjectOption", "HWPAID_PR_OPT_PRINT_DRAW_OBJ", 33076, 0, -1);
            Set("PrintImageObjOption", "HWPAID_PR_OPT_PRINT_IMAGE", 33077, 0, -1);
            Set("PrintFormOption", "HWPAID_PR_OPT_PRINT_FORM_OBJECT", 33078, 0, -1);
            Set("PrintInsertFilterOption", "HWPAID_PR_OPT_PRINT_CLICK_HERE", 33079, 0, -1);
            Set("PrintHighlighterOption", "HWPAID_PR_OPT_PRINT_MARKPEN", 33080, 0, -1);
            Set("PrintRevisionOption", "HWPAID_PR_OPT_PRINT_REVISION", 33081, 0, -1);
            Set("PrintMemoOption", "HWPAID_PR_OPT_PRINT_MEMO", 33082, 0, -1);
            Set("PrintMemoContentsOption", "HWPAID_PR_OPT_PRINT_MEMO_CONTENTS", 33083, 0, -1);
            Set("PrintCropMarkOption", "HWPAID_PR_OPT_PRINT_CROP_MARK", 33084, 0, -1);
            Set("PrintShowPronounceChineseOption", "HWPAID_PR_OPT_PRINT_PRONOUNCE", 33092, 0, -1);
            Set("", 23348, 0, -1);
            Set("", 23346, 0, -1);
            Set("", 23347, 0, -1);
            Set("", 23349, 0, -1);

            Set("SplitScreenAll", "HWPAID_WINDOW_SPLIT_ALL", 54164, 0, -1);
            Set("SplitScreenNone", "HWPAID_WINDOW_NOSPLIT", 54165, 0, -1);
            Set("SplitScreenVert", "HWPAID_WINDOW_SPLIT_VERT", 54162, 0, -1);
            Set("SplitScreenHoriz", "HWPAID_WINDOW_SPLIT_HORZ", 54163, 0, -1);
            Set("WindowSplitMemo", "HWPAID_WINDOW_SPLIT_MEMO", 54153, 0, -1);

            Set("", 54150, 0, -1);
            Set("", 54151, 0, -1);
            Set("", 54152, 0, -1);

            Set("FrameNextPane", "HWPAID_FRAME_NEXT_PANE", 54168, 0, -1);
            Set("", 53478, 0, -1);
            Set("", 54176, 0, -1);
            Set("SendToTalkafe", "HNCAID_SEND_TO_TALKCAFE", 40997, 0, -1);
            Set("DramezaAssetDlg", "HNCAID_HANCOMASSET", 40998, 1, -1);
            Set("SaveOptionDlg", "HWPAID_FILE_SAVE_OPTION", 35222, 0, -1);
            Set("ArrangeWindowsHoriz", "HWPAID_WINDOW_ALIGN_TILE_HORZ", 23346, 0, -1);
            Set("ArrangeWindowsVert", "HWPAID_WINDOW_ALIGN_TILE_VERT", 23347, 0, -1);
            Set("ArrangeWindowsCascade", "HWPAID_WINDOW_ALIGN_CASCADE", 23348, 0, -1);
            Set("ArrangeWindowsIcon", "HWPAID_WINDOW_MINIMIZE_ALL", 23349, 0, -1);
            Set("ActiveNextDocTab", "HWPAID_FRAME_NEXT_TAB", 54167, 1, 1);
            Set("ActivePrevDocTab", "HWPAID_FRAME_PREV_TAB", 54166, 1, 1);

            Set("FooterPageBoth", -1, 1, 0x0100);
            Set("FooterPageOdd",  -1,  1, 0x0100);
            Set("FooterPageEven", -1,  1, 0x0100);
            Set("HeaderPageBoth",  -1,  1, 0x0100);
            Set("HeaderPageOdd", -1,  1, 0x0100);
            Set("HeaderPageEven", -1,  1, 0x0100);
            Set("PageNumPageBoth", -1,  1, 0x0100);
            Set("PageNumPageOdd", -1,  1, 0x0100);
            Set("PageNumPageEven", -1,  1, 0x0100);

            Set("OnTrackChange", -1,  0, -1);
            Set("WindowList", -1, 0, -1);
            Set("BlogAccountSetting", -1, 0, -1);
            Set("CitationList", -1, 0, -1);
            Set("BibliographyButton", "HWPAID_INSERT_FIELD_BIBLIOGRAPHY", 35182, 0, -1);
            Set("BibliographyStyleList", -1, 0, -1);
            Set("AddBibliographyDlg", "HWPAID_ADD_FIELD_BIBLIOGRAPHY", 35181, 0, -1);
            Set("ManageBibliographyDlg", "HWPAID_EDIT_FIELD_BIBLIOGRAPHY", 35180, 0, -1);
            Set("BibliographyRefresh", "HWPAID_UPDATE_FIELD_BIBLIOGRAPHY", 35179, 0, -1);
            //자동 맞춤법 데이터
            Set("AutoSpellData1", "HWPAID_AUTO_SPELL_DATA1", 50944, 0, -1);
            Set("AutoSpellData2", "HWPAID_AUTO_SPELL_DATA2", 50945, 0, -1);
            Set("AutoSpellData3", "HWPAID_AUTO_SPELL_DATA3", 50946, 0, -1);
            Set("AutoSpellData4", "HWPAID_AUTO_SPELL_DATA4", 50947, 0, -1);
            Set("AutoSpellData5", "HWPAID_AUTO_SPELL_DATA5", 50948, 0, -1);
            Set("AutoSpellData6", "HWPAID_AUTO_SPELL_DATA6", 50949, 0, -1);
            Set("AutoSpellData7", "HWPAID_AUTO_SPELL_DATA7", 50950, 0, -1);
            Set("AutoSpellData8", "HWPAID_AUTO_SPELL_DATA8", 50951, 0, -1);
            Set("AutoSpellData9", "HWPAID_AUTO_SPELL_DATA9", 50952, 0, -1);
            Set("AutoSpellData10", "HWPAID_AUTO_SPELL_DATA10", 50953, 0, -1);
            Set("AutoSpellData11", "HWPAID_AUTO_SPELL_DATA11", 50960, 0, -1);
            Set("AutoSpellData12", "HWPAID_AUTO_SPELL_DATA12", 50961, 0, -1);
            Set("AutoSpellData13", "HWPAID_AUTO_SPELL_DATA13", 50962, 0, -1);
            Set("AutoSpellData14", "HWPAID_AUTO_SPELL_DATA14", 50963, 0, -1);
            Set("AutoSpellData15", "HWPAID_AUTO_SPELL_DATA15", 50964, 0, -1);
            Set("SpellingAssistDlg", "SpellingAssistDlg", 50965, 0, -1);

            Set("InsertScreenShotList", "HWPAID_INSERT_PICTURE", 34736, 0, -1, -1025);
            Set("InsertScreenShotAsChar", -1, 1, 0x0400);
            Set("InsertScreenShotCreateOnDrag", -1, 1, 0x0400);
            Set("InsertScreenShot", 34736, 0, -1);
            Set("InsertScreenShotButton", -1, 0, -1);
            Set("EditPicHanPhoto", "HNCAID_CALL_EZPHOTOLITE", 40994, 0, -1);
            Set("FullScreen", "HWPAID_FRAME_FULL_SCREEN", 54048, 0, -1);
            Set("PreviewLeft", "HWPAID_PV_LEFT", 51253, 0, -1);
            Set("PreviewRight", "HWPAID_PV_RIGHT", 51254, 0, -1);
            Set("PreviewUp", "HWPAID_PV_UP", 51255, 0, -1);
            Set("PreviewDown", "HWPAID_PV_DOWN", 51256, 0, -1);
            Set("PreviewPrior", "HWPAID_PV_PRIOR", 51257, 0, -1);
            Set("PreviewNext", "HWPAID_PV_NEXT", 51258, 0, -1);
            Set("PreviewPriorPage", "HWPAID_PV_PRIOR_PAGE", 51259, 0, -1);
            Set("PreviewNextPage", "HWPAID_PV_NEXT_PAGE", 51260, 0, -1);
            Set("PreviewFirstPage", "HWPAID_PV_FIRST_PAGE", 51261, 0, -1);
            Set("PreviewLastPage", "HWPAID_PV_LAST_PAGE", 51263, 0, -1);
            Set("PreviewZoomMag", "HWPAID_PV_ZOOM_MAG", 51227, 0, -1);
            Set("PreviewZoomShrk", "HWPAID_PV_ZOOM_SHRK", 51228, 0, -1);
            Set("ClipboardList", -1, 0, -1);
            Set("ClipboardPasteAll", -1, 0, -1);
            Set("ClipboardDeleteAll", -1, 0, -1);
            Set("ClipboardPaste", -1, 0, -1);
            Set("ClipboardDelete", -1, 0, -1);
            Set("ClipboardPastePage", 53912, 0, -1);
            Set("SearchWord", -1, 0, -1);
            Set("SearchDic", -1, 0, -1);
            Set("SelectDic", -1, 0, -1);
            Set("InternetDic", -1, 0, -1);
            Set("SearchResult", -1, 0, -1);
            Set("DicCtrlCopy", -1, 0, -1);
            Set("ChangeType", -1, 0, -1);
            Set("Meaning", -1, 0, -1);
            Set("DicIdiom", -1, 0, -1);
            Set("ExamSentence", -1, 0, -1);
            Set("Derivative", -1, 0, -1);
            Set("DicCtrlReference", -1, 0, -1);
            Set("BookmarkWSMove", -1, 0, -1);
            Set("BookmarkWSDelete", -1, 1, -1);
            Set("BookmarkWSEdit", 34759, 0, -1);
            Set("BookmarkWSSort", -1, 1, -1);
            Set("BookmarkWSInsert", -1, 1, -1);
            Set("BookmarkWSListView", -1, 1, -1);
            Set("XmlSchemaWsTreeView", -1, 1, -1);
            Set("XmlTreeWsTreeView", -1, 1, -1);
            Set("HelpDlg", 40960, 0, -1);
            Set("WebQnADlg", -1, 0, -1);
            Set("UserFeedbackDlg", 36177, 0, -1);
            Set("Online", 36178, 0, -1);
            Set("Homepage", 36176, 0, -1);
            Set("BugBoard", 36190, 0, -1);
            Set("UserConfigDlg", 24103, 0, -1);
            Set("UserSkinDlg", 24104, 0, -1);
            Set("ToggleToolArea", -1, 0, -1);
            Set("AboutDlg", 36187, 0, -1);
            Set("PresentScrollMode", 35048, 1, -1);
            Set("PresentPageMode", 35052, 1, -1);
            Set("PresentZoomMode", 35049, 1, -1);
            Set("PresentNextPage", 35040, 1, -1);
            Set("PresentPrevPage", 35041, 1, -1);
            Set("PresentFirstPage", 35042, 1, -1);
            Set("PresentLastPage", 35043, 1, -1);
            Set("PresentFreeDraw", 35044, 1, -1);
            Set("PresentFreeDrawErase", 35045, 1, -1);
            Set("PresentFreeDrawClear", 35053, 1, -1);
            Set("PresentFreeDrawLineColorList", 35046, 1, -1);
            Set("PresentClose", 35047, 0, -1);
            Set("PresentMoveMonitor", 35051, 1, -1);
            Set("PresentMenuAuto", 35055, 1, -1);
            Set("PresentMenuHide", 35056, 1, -1);
            Set("PresentMenuShow", 35057, 1, -1);
            Set("DoVerbOle", -1, 0, -1);
            Set("OleVerb00", 24080, 0, -1);
            Set("OleVerb01", 24081, 0, -1);
            Set("OleVerb02", 24082, 0, -1);
            Set("OleVerb03", 24083, 0, -1);
            Set("OleVerb04", 24084, 0, -1);
            Set("OleVerb05", 24085, 0, -1);
            Set("OleVerb06", 24086, 0, -1);
            Set("OleVerb07", 24087, 0, -1);
            Set("OleVerb08", 24088, 0, -1);
            Set("OleVerb09", 24089, 0, -1);
            Set("OleVerb0A", 24090, 0, -1);
            Set("OleVerb0B", 24091, 0, -1);
            Set("OleVerb0C", 24092, 0, -1);
            Set("OleVerb0D", 24093, 0, -1);
            Set("OleVerb0E", 24094, 0, -1);
            Set("OleVerb0F", 24095, 0, -1);
            Set("StatusBarPageInfoCtx", -1, 1, 256);
            Set("StatusBarColumnNoCtx", -1, 1, 256);
            Set("StatusBarLineInfoCtx", -1, 1, 256);
            Set("StatusBarCharUnitCtx", -1, 1, 256);
            Set("StatusBarCharacterInfoCtx", -1, 1, 256);
            Set("StatusBarControlInfoCtx", -1, 1, 256);
            Set("StatusBarViewTypeCtx", -1, 1, 256);
            Set("StatusBarOverCtx", -1, 1, 256);
            Set("StatusBarCapslockCtx", -1, 1, 256);
            Set("StatusBarTrackChangeCtx", -1, 1, 256);
            Set("StatusBarMacroPauseCtx", -1, 1, 256);
            Set("StatusBarMacroStopCtx", -1, 1, 256);
            Set("StatusBarViewModeCtx", -1, 1, 256);
            Set("StatusBarZoomSliderCtx", -1, 1, 256);
            Set("StatusBarZoomInfoCtx", -1, 1, 256);
            Set("StatusBarAddOnCountMenu", -1, 1, 256);
            Set("InsertLeftTabForRuler", -1, 1, -1);
            Set("InsertRightTabForRuler", -1, 1, -1);
            Set("InsertCenterTabForRuler", -1, 1, -1);
            Set("InsertDecimalTabForRuler", -1, 1, -1);
            Set("RemoveAllTabsForRuler", -1, 1, -1);
            Set("TabSettingForRulerDlg", -1, 1, -1);
            Set("ParaForRulerDlg", -1, 1, -1);
            Set("ShowLauncher", 41005, 1, 0);
            Set("PasteTarget", "HWPAID_EDIT_PASTE_TARGET", 33955, 0, 32);
            Set("PasteOriginal", "HWPAID_EDIT_PASTE_ORIGINAL", 33956, 0, 32);
            Set("PasteMerge", "HWPAID_EDIT_PASTE_MERGE", 33957, 0, 32);
            Set("PasteTextOnly", "HWPAID_EDIT_PASTE_TEXTONLY", 33958, 0, 32);
            Set("PasteContinuousNumber", "HWPAID_EDIT_PASTE_CONTINUOUS_NUMBER", 33959, 0, 32);
            Set("PasteNewNumber", "HWPAID_EDIT_PASTE_NEW_NUMBER", 33960, 0, 32);
            Set("PasteMergeNumber", "HWPAID_EDIT_PASTE_MERGE_NUMBER", 33961, 0, 32);
            Set("PasteNotToMergeNumber", "HWPAID_EDIT_PASTE_NOT_TO_MERGE_NUMBER", 33962, 0, 32);
            Set("DocAuthRegisterDlg", 36490, 0, -1);
            Set("DocAuthCheck", 36491, 0, -1);
            Set("DocAuthUpdateDlg", 36492, 0, -1);
            Set("DocAuthHistoryDlg", 36493, 0, -1);

            Set("ChartTrendlineButton", -1, 0, 32);
            Set("ChartErrorBarButton", -1, 0, 32);

            Set("ChartTrendlineNone", 47669, 0, 32);
            Set("ChartTrendlineLinear", 47670, 0, 32);
            Set("ChartTrendlineExp", 47671, 0, 32);
            Set("ChartTrendlineLinearForecast", 47672, 0, 32);
            Set("ChartTrendlineMovingAvg", 47673, 0, 32);
            Set("ChartTrendlineOption", 47670, 0, 32);

            Set("ChartErrorBarNone", 47679, 0, 32);
            Set("ChartErrorBarStandard", 47680, 0, 32);
            Set("ChartErrorBarPercent", 47681, 0, 32);
            Set("ChartErrorBarDeviation", 47682, 0, 32);
            Set("ChartErrorBarOption", 47683, 0, 32);

            Set("ChartLineNone", 47665, 0, 32);
            Set("ChartDropLine", 47666, 0, 32);
            Set("ChartHightLowLine", 47667, 0, 32);
            Set("ChartSeriesLine", 47685, 0, 32);
            Set("ChartDropHightLowLine", 47686, 0, 32);

            Set("ChartUpDownBarNone", 47675, 0, 32);
            Set("ChartUpDownBar", 47676, 0, 32);
            Set("ChartUpDownBarOption", 47676, 0, 32);

            Set("TrendlineType", 45787, 0, 32);
            Set("TrendlinePolynomialOrder", 45787, 0, 32);
            Set("TrendlineMovingAvgPeriod", 45787, 0, 32);
            Set("TrendlineName", 45787, 0, 32);
            Set("TrendlineCustomName", 45787, 0, 32);
            Set("TrendlineForecastForward", 45787, 0, 32);
            Set("TrendlineForecastBackward", 45787, 0, 32);
            Set("TrendlineIntercept", 45787, 0, 32);
            Set("TrendlineInterceptValue", 45787, 0, 32);
            Set("TrendlineDisplayEquation", 45787, 0, 32);
            Set("TrendlineDisplayRSquared", 45787, 0, 32);

            Set("ErrorBarDirection", 45787, 0, 32);
            Set("ErrorBarEndStyle", 45787, 0, 32);
            Set("ErrorBarType", 45787, 0, 32);
            Set("ErrorBarTypeFixedValue", 45787, 0, 32);
            Set("ErrorBarTypePercent", 45787, 0, 32);
            Set("ErrorBarTypeStandardDeviation", 45787, 0, 32);
            Set("ErrorBarTypeStandardError", 45787, 0, 32);

            Set("ChartTitleTextEditDlg", 45802, 0, 32);
            Set("EditPrimaryHorizontalAxisTitleDlg", 45803, 0, 32);
            Set("EditPrimaryVerticalAxisTitleDlg", 45804, 0, 32);

            Set("ChartAnalyzeLineContextMenu", -1, 0, 32);
            Set("CheckBulletList", "HWPAID_IMGTILE_GROUP_BULLET", 34288, 0, -1);
            Set("ConvertPictureToOfficeDlg", -1, 1, -1);
            Set("ImportCharactersFromPicture", -1, 0, -1);
            Set("StatusBarTypingSpeedCtx", -1, 1, 0x0100);
            Set("SmartToolsButton", -1, 0, 32);
            Set("CloudClipboardDlg", -1, 0, 32);
            Set("SmartInputDlg", -1, 0, 32);
            Set("VoiceCommandDlg", -1, 0, 32);
            Set("ImportCharactersFromPictureDlg", 53883, 0, 32);
        }
	}
}
