namespace Hwp.Dlg
{
	/// <summary>
	/// Engine actions that are not executable during a preview command.
	/// </summary>
	public enum ActionID
	{
		ACTIONID_PASTE = 0,
		ACTIONID_PASTE_SPECIAL = 1,
		ACTIONID_PASTE_OPTIONS = 2,
		ACTIONID_DRAWING_GROUP = 3,
		ACTIONID_SIZE_BALLOON_HORZ = 4,
		ACTIONID_DRAWING_UNGROUP = 5,
	}

	/// <summary>
	/// Loader of the "ComposeCharsDlgPreview" ux xml node, registered by the frame engine.
	/// </summary>
	internal sealed class ComposeCharsDlgLoader : Hwp.XControl.XControlLoader
	{
		public ComposeCharsDlgLoader(HwpFrameEngine engine)
			: base(engine)
		{
		}
	}

	/// <summary>
	/// The frame's own definitions: engine item and set ids, product information ids and the enums
	/// that frames, views and actors share.
	/// </summary>
	public static class HwpDef
	{
		// Item ids of the document information sets.
		public const int HI_FilePath = 1;
		public const int HI_ParaHead = 2;
		public const int HI_ParaShape = 3;
		public const int HI_Target = 4;
		public const int HI_Version = 5;

		// Set id of the "save as another format" file set.
		public const int SID_FileOtherSave = 1;

		// Ids of the product information the engine answers for the about box.
		public const int PRODUCT_INFO_FULLNAME = 0;
		public const int PRODUCT_INFO_SHORTNAME = 1;
		public const int PRODUCT_INFO_VERSION = 2;
		public const int PRODUCT_INFO_COMPNAY_NAME = 3;
		public const int PRODUCT_INFO_COPYRIGHT = 4;
		public const int PRODUCT_INFO_FOOTER_TEXT = 5;
		public const int PRODUCT_INFO_HWND_PID = 6;

		// How many recently used numberings are kept.
		public const int MaxRecentNumberingCount = 10;

		public enum ScrollBarFlag
		{
			Horizontal = 0,
			Vertical = 1,
		}

		public enum ActionPhaseParam
		{
			CompatibleDoc = 0,
			VersionSave = 1,
		}

		public enum DefaultBulletIndex
		{
			Group = 0,
			Item = 1,
		}

		public enum DialogValue
		{
			Ok_ = 0,
		}

		public enum FrameErrorType
		{
			None = 0,
			FileNumExceedLimit = 1,
			ENONE = 2,
		}

		[System.Flags]
		public enum FrameModeFlag
		{
			NONE = 0,
			OLE_EMBEDDED = 1 << 0,
			FrameModeFlag_Normal = 1 << 1,
			FrameModeFlag_Preview = 1 << 2,
			FrameModeFlag_Service = 1 << 3,
			FrameModeFlag_DocTree = 1 << 4,
			FrameModeFlag_Diff = 1 << 5,
			VIEW_NORMAL = 1 << 6,
			VIEW_PAGE = 1 << 7,
			FrameModeFlag_Viewer = 1 << 8,
			Normal = FrameModeFlag_Normal,
			Paper = 1 << 10,
			Viewer = FrameModeFlag_Viewer,
			HWPFRAME_FULL_SCREEN = 1 << 12,
			HWPFRAME_OLE_INPLACE = 1 << 13,
			PREVIEW_MODE = FrameModeFlag_Preview,
			Preview = FrameModeFlag_Preview,
			HWP_Print = 1 << 16,
			HwpNowFieldbook = 1 << 17,
			Frame = 1 << 18,
		}

		public enum FrameSaveOption
		{
			FrameSaveOption_None = 0,
			FrameSaveOption_SaveAllInCurrent = 1,
			FrameSaveOption_NoPromptQuery_SaveAll = 2,
			FrameSaveOption_Cancel = 3,
		}

		[System.Flags]
		public enum GallaryFlag
		{
			PopupDlg = 1 << 0,
		}

		public enum HwpActionID
		{
			eShortcutCtrlPageUp = 0,
			eShortcutCtrlShiftPageUp = 1,
			eViewZoomNormal = 2,
			eShortcutCtrlPageDown = 3,
			eShortcutCtrlShiftPageDown = 4,
			Action_PageNum2 = 5,
			Action_HeaderFooterNewTemplate = 6,
			Action_CompatWordToHwpWithPw = 7,
			Action_CompatWordToHwp = 8,
			Action_CompatHwpToWord = 9,
			Action_VersionSave = 10,
		}

		public enum HwpActionResult
		{
			Success = 0,
		}

		[System.Flags]
		public enum HwpAppViewFlag
		{
			HAVF_NEXT_LIST = 1 << 0,
		}

		[System.Flags]
		public enum HwpCompatibleDocHwpToWordMode
		{
			Letter = 1 << 0,
			Floating = 1 << 1,
		}

		public enum HwpCompatibleDocHwpToWordParam
		{
			HwpToWord = 0,
			TableMode = 1,
		}

		public enum HwpCompatibleDocTargetProgram
		{
			SETTING_MSWORD = 0,
			SETTING_HWP70 = 1,
			SETTING_HUNMIN = 2,
		}

		public enum HwpCompatibleDocWordToHwpMode
		{
			CompModeAlways = 0,
		}

		public enum HwpCompatibleDocWordToHwpParam
		{
			WordToHwp = 0,
			DocCompMode = 1,
		}

		public enum HwpDocProp
		{
			HWPDOC_GET_FORMATSAVE = 0,
			HWPDOC_SET_FORMATSAVE = 1,
			HWPDOC_IS_NOTIFY_TEMP_SAVE = 2,
		}

		[System.Flags]
		public enum HwpFileFormat
		{
			HWP_FORMAT_DISTRIBUTE_PREVENT = 1 << 0,
			HWP_FORMAT_DRM_PREVENT = 1 << 1,
			HWP_FORMAT_CERTDRM_PREVENT = 1 << 2,
			HWP_FORMAT_LIMIT_EDIT = 1 << 3,
			HWP_FORMAT_NO_PRINT = 1 << 4,
			HWP_FORMAT_NO_COPY = 1 << 5,
		}

		public enum HWPFRAME_OPENDOCUMENT
		{
			HWPFRAME_OPENDOCUMENT_Initial = 0,
		}

		public enum HwpFrameUpdateFlag
		{
			eTitleBar = Hwp.Updater.UpdateFlag.DocTitleChanged,
		}

		[System.Flags]
		public enum HwpOpenDlgFlag
		{
			HWP_OPENDLG_IGNORE_MS = 1 << 17,
		}

		public enum HwpPromptFileParsing
		{
			// The items the file actors write the dialog's answer under.
			FilePath = HncParameterSetModule.HncPsiNote.Item_sFile,
			Attr = HncParameterSetModule.HncPsiNote.Item_nFormat,
			Format = HncParameterSetModule.HncPsiNote.Item_sTitle,
		}

		public enum HwpProperty
		{
			eViewType = 0,
		}

		[System.Flags]
		public enum HwpSaveDlgChkBits
		{
			// The save dialog's bits (HwpFileSaveDialog) keep their values; the others take bits
			// it does not use.
			HWP_SAVEDLG_BLK = 1 << 0,
			HWP_SAVEDLG_MAIL = 1 << 18,
			HWP_SAVEDLG_DRM = 1 << 2,
			HWP_SAVEDLG_CERTDRM = 1 << 13,
			HWP_SAVEDLG_AGAIN = 1 << 19,
			HWP_SAVEDLG_PDF_AND_OPEN = 1 << 20,
			HWP_SAVEDLG_ALLHWPPROFORMAT = 1 << 21,
			HWP_NETFFICESTYLE_FILEDLG = 1 << 22,
			HWP_SAVEDLG_PDF = 1 << 14,
			HWP_SAVEDLG_MOBILE_OPT = 1 << 15,
			HWP_SAVEDLG_HWP30 = 1 << 1,
		}

		public enum HwpScrollBarType
		{
			Vert = 1,
			Hz = 0,
		}

		public enum HwpSmartTagNotify
		{
			eFreeSmartTag = 0,
		}

		public enum HwpViewState
		{
			eViewNormalCtrl = 0,
			eViewNormalOutline = 1,
			eViewNormalContainer = 2,
			eViewNormalScript = 3,
			eViewNormalMemoBox = 4,
			eViewNormalLinkedMemo = 5,
			eViewPageShowMarginalLine = 6,
		}

		[System.Flags]
		public enum MenuTabID
		{
			MenuTabID_File = 1 << 0,
			MenuTabID_Edit = 1 << 1,
			MenuTabID_View = 1 << 2,
			MenuTabID_Insert = 1 << 3,
			MenuTabID_Format = 1 << 4,
			MenuTabID_Page = 1 << 5,
			MenuTabID_Security = 1 << 6,
			MenuTabID_Review = 1 << 7,
			MenuTabID_Tool = 1 << 8,
			MenuTabID_References = 1 << 9,
			MenuTabID_Preview = 1 << 10,
			MenuTabID_MasterPage = 1 << 11,
			MenuTabID_Xml = 1 << 12,
			MenuTabID_FileDiff = 1 << 13,
			MenuTabID_VerDiff = 1 << 14,
			MenuTabID_Comment = 1 << 15,
			MenuTabID_HeaderFooter = 1 << 16,
			MenuTabID_Note = 1 << 17,
			MenuTabID_Service = 1 << 18,
			MenuTabID_FormObj = 1 << 19,
			MenuTabID_Memo = 1 << 20,
			MenuTabID_TextArt = 1 << 21,
			MenuTabID_TableLayout = 1 << 22,
			MenuTabID_TableDesign = 1 << 23,
			MenuTabID_Picture = 1 << 24,
			MenuTabID_ChartFormat = 1 << 25,
			MenuTabID_ChartDesign = 1 << 26,
			MenuTabID_Shape = 1 << 27,
			MenuTabID_ContextualTab = 1 << 28,
			MenuTabID_ModeTab = 1 << 29,
		}

		public enum MnemonicId
		{
			MnemonicId_StatusBar = 0,
			MnemonicId_StatusBarPreview = 1,
		}

		public enum Orientation
		{
			// Callers from different versions name the two orientations differently; the names
			// of one orientation share its value.
			Horz = 0,
			Vert = 1,
			Horizontal = Horz,
			Vertical = Vert,
			Orientation_Horizontal = Horz,
			Orientation_Vertical = Vert,
			RULER_HORZ = Horz,
			RULER_VERT = Vert,
			HRuler = Horz,
			VRuler = Vert,
			H_RULER = Horz,
			V_RULER = Vert,
		}

		public enum QueryVersionMenuData
		{
			VersionMemo = 0,
		}

		public enum SplitViewState
		{
			// A new tab starts at NONE. Callers from another version name the memo split, the
			// four-pane split and the column split differently; those names share the value the
			// tab item stores for that split.
			RIGHT_RIGHT_TOP = 3,
			LEFT_LEFT_TOP = 1,
			RIGHT_RIGHT_TOP_LEFT_RIGHT_BOTTOM = 2,
			NONE = 0,
			LEFT_LEFT = 4,
			None = NONE,
			SPLIT_FREEVIEW = RIGHT_RIGHT_TOP,
			MEMO = RIGHT_RIGHT_TOP,
			HORIZ_VERT = RIGHT_RIGHT_TOP_LEFT_RIGHT_BOTTOM,
			Vert = LEFT_LEFT,
		}

		public enum TranslateStatus
		{
			ST_DOWNLOADED = 0,
			ST_UPDATED = 1,
		}

		public enum UpdateFlag
		{
			UPDATE_UI = 0,
		}

		public enum ViewAreaMode
		{
			Normal = 0,
			ModeSplit = 1,
		}
	}

	public enum ParameterItemID
	{
		FORMAT_STYLE_TARGET_STYLE = 0,
		FORMAT_STYLE_CUR_NAME = 1,
	}

	public enum ParameterSetID
	{
		SET_SID_PARA_BACK = 0,
		SET_SID_FORMATSTYLE = 1,
	}
}
