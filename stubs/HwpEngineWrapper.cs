// Stand-in for the vendor's HwpEngineWrapper namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace HwpEngineWrapper
{
	public enum ActionID
	{
		VIEW_ID = 0,
		ACTION_ID_CHANGE_CONNECTION_LINE_TYPE_LINE = 1,
		actIdChart_DataChange = 2,
		actIdChart_CategoryChange = 3,
		actIdChart_DelColumn = 4,
		actIdChart_AddColumn = 5,
		ACTIONID_PASTE = 6,
		ACTIONID_PASTE_SPECIAL = 7,
		ACTIONID_PASTE_OPTIONS = 8,
		ACTIONID_DRAWING_GROUP = 9,
		ACTIONID_SIZE_BALLOON_HORZ = 10,
		ACTIONID_DRAWING_UNGROUP = 11,
	}

	public partial class ActionIdDef
	{
		public static object ACTIONID_BLACKANDWHITE_COLOR { get; set; }

		public static object ACTIONID_DASHSTYLE_NONE { get; set; }

		public static object ACTIONID_GOTOPAGE { get; set; }

		public static object ACTIONID_GRAYSCALE_RECOLOR { get; set; }

		public static object ACTIONID_GRAYSCALE_RECOLOR_NONE { get; set; }

		public static object ACTIONID_INNERSHADOW_CENTER { get; set; }

		public static object ACTIONID_INNERSHADOW_CENTERBOTTOM { get; set; }

		public static object ACTIONID_INNERSHADOW_CENTERDIAGONAL { get; set; }

		public static object ACTIONID_INNERSHADOW_OFFSET { get; set; }

		public static object ACTIONID_OUTERSHADOW_CENTER { get; set; }

		public static object ACTIONID_OUTERSHADOW_DIAGONAL { get; set; }

		public static object ACTIONID_OUTERSHADOW_NONE { get; set; }

		public static object ACTIONID_OUTERSHADOW_OFFSET { get; set; }

		public static object ACTIONID_PERSPECTIVESHADOW_FORWARD { get; set; }

		public static object ACTIONID_PERSPECTIVESHADOW_SHADOW { get; set; }

		public static object ACTIONID_SHAPE_LINESTYLENONE { get; set; }

		public static object ACTIONID_WIRE_COLOR { get; set; }
	}

	public partial class AddTrendlineDlg
	{
		public AddTrendlineDlg()
		{
		}

		public AddTrendlineDlg(global::Hnc.Controls.Engine controlEngine, object dLG_SERIES_SELECT, bool isTrendline)
		{
		}

		public virtual global::HncParameterSetModule.HncParameterSet Set { get; set; }

		public virtual bool ShowDialog()
		{
			return default;
		}
	}

	public delegate void CheckChangedHandler();

	public partial class CommonNetfficePanel
	{
		public CommonNetfficePanel()
		{
		}

		public CommonNetfficePanel(global::Hnc.Controls.Engine engine, global::HwpEngineWrapper.NetfficeType type)
		{
		}

		public CommonNetfficePanel(global::Hnc.Controls.Engine engine, global::HwpEngineWrapper.CommonNetfficePanel.NetfficeType type)
		{
		}

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual dynamic HwpFrame { get; set; }

		public virtual int defaultFileTypeIndex { get; set; }

		public virtual string defaultOpenExt { get; set; }

		public virtual global::HwpEngineWrapper.CommonNetfficePanel.NetfficeType netfficeType { get; set; }

		public virtual object passwordButton { get; set; }

		public virtual int GetFileTypeComboSelectedIndex()
		{
			return default;
		}

		public virtual string[] GetFileTypeList()
		{
			return default;
		}

		public virtual string GetSelectedFilterTypeName()
		{
			return default;
		}

		public virtual dynamic GetSupportedExtList()
		{
			return default;
		}

		public virtual void OnInit()
		{
		}

		public virtual void OnOk_Open(string filePath)
		{
		}

		public virtual void OnOk_Save(string filePath)
		{
		}

		public virtual void OnPasswordButton()
		{
		}

		public virtual void OnSelectionChangedFileTypeCombo(object sender, global::System.EventArgs e)
		{
		}

		public virtual void SetFileTypeComboSelectedIndex(object defaultFileTypeIndex)
		{
		}

		public enum NetfficeType
		{
			OPEN = 0,
			Open = 1,
			Save = 2,
		}
	}

	public partial class CoordinateUtil
	{
		public object DipToPixel(int imageWidth)
		{
			return default;
		}

		public static object DipToPixel(int imageHeight, bool arg2)
		{
			return default;
		}

		public static global::System.Windows.Rect GetWorkingRect(global::System.Windows.Rect rect)
		{
			return default;
		}
	}

	public partial class CtrlNameDef
	{
		public const string GALLERY_GRADATION_BRIGHT = "GALLERY_GRADATION_BRIGHT";

		public const string GALLERY_GRADATION_DARK = "GALLERY_GRADATION_DARK";

		public const string GALLERY_OVERLAY_SAMPLE = "GALLERY_OVERLAY_SAMPLE";

		public const string GALLERY_OVERLAY_USER = "GALLERY_OVERLAY_USER";

		public static string BUTTON_SHAPE_FILL_EMPTY;

		public static string BUTTON_SHAPE_OUTLINE_EMPTY;

		public static string BUTTON_TEXTARTOUTLINEEMPTY;

		public static string TABDLG_OBJECT;

		public static string VIEW_BEVEL;

		public static string VIEW_COLORFILL;

		public static string VIEW_GLOW;

		public static string VIEW_LINE;

		public static string VIEW_SHADOW;

		public static string VIEW_SOFTEDGE;

		public static string WORKSPACE_OBJECT;

		public static object GALLERY_INNERSHADOW { get; set; }

		public static object GALLERY_OUTERSHADOW { get; set; }

		public static object GALLERY_PERSPEXTIVESHADOW { get; set; }
	}

	public partial class DlgDef
	{
		public static string IDC_Bullet { get; set; }

		public static string IDC_ImageBullet { get; set; }

		public static string IDC_MultiLevel { get; set; }

		public static string IDC_ParaNumber { get; set; }
	}

	[System.Flags]
	public enum HncDocFlagId
	{
		HNCHmlDocflagDrm = 0,
		HNCHmlDocflagHancertdrm = 1 << 0,
		HNCHmlDocflagDistdoc = 1 << 1,
		HNCHmlDocflagDigitalSignature = 1 << 2,
		HNCHmlDocflagReadonly = 1 << 3,
		HNCHmlDocflagPrelocked = 1 << 4,
	}

	public enum HncErrorBarType
	{
		HNCERRORBAR_STDDEV = 0,
		HNCERRORBAR_PERCENTAGE = 1,
		HNCERRORBAR_FIXEDVALUE = 2,
		HNCERRORBAR_ERRORRANGE = 3,
		HNCERRORBAR_AUTO = 4,
	}

	public partial class HncParameterSetModule
	{
		public partial class HncAction
		{
			public virtual void Dispose()
			{
			}

			public virtual void Execute(global::HwpEngineWrapper.HncParameterSetModule.HncParameterSet parameterSet)
			{
			}

			public virtual void GetDefault(global::HwpEngineWrapper.HncParameterSetModule.HncParameterSet parameterSet)
			{
			}

			public virtual object GetSetId()
			{
				return default;
			}
		}

		public partial class HncParameterSet
		{
			public HncParameterSet()
			{
			}

			public HncParameterSet(object arg1)
			{
			}
		}
	}

	public partial class HwpAction
	{
		public HwpAction()
		{
		}

		public HwpAction(object arg1)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual bool Execute(global::HwpEngineWrapper.HwpActionContext hwpActionContext, global::HncParameterSetModule.HncParameterSet talretecParameterSet)
		{
			return default;
		}

		public virtual void GetDefault(global::HwpEngineWrapper.HwpActionContext context, global::HncParameterSetModule.HncParameterSet set)
		{
		}

		public virtual long GetSetId()
		{
			return default;
		}

		public virtual int PopupDlg(global::HwpEngineWrapper.HwpActionContext context, global::HncParameterSetModule.HncParameterSet set)
		{
			return default;
		}
	}

	public partial class HwpActionContext
	{
		public HwpActionContext()
		{
		}

		public HwpActionContext(int arg1)
		{
		}

		public virtual void Dispose()
		{
		}
	}

	public partial class HwpActionHistoryCli
	{
		public static global::HwpEngineWrapper.HwpActionHistoryCli Instance { get; set; }

		public virtual void AddAction(global::HwpEngineWrapper.HwpActionID popupDocInfo_h)
		{
		}

		public virtual void AddSite(global::Hnc.Controls.Views.WorkspaceItem arg1)
		{
		}

		public virtual System.IntPtr EnumActionHistory()
		{
			return default;
		}

		public virtual void Execute(int id, global::Hnc.Controls.Widgets.HwpMarker marker)
		{
		}

		public virtual int GetSortType()
		{
			return default;
		}

		public virtual bool IsSortReverse()
		{
			return default;
		}

		public virtual int NextActionHistory(ref System.IntPtr item)
		{
			return default;
		}

		public virtual void RemoveAllActions()
		{
		}

		public virtual void RemoveSite(global::Hnc.Controls.Views.WorkspaceItem arg1)
		{
		}

		public virtual void SetSortReverse(bool arg1)
		{
		}

		public virtual void SetSortType(int arg1)
		{
		}
	}

	public enum HwpActionID
	{
		CompatibleDocumentTargetProgram_h = 0,
		UseDramezaWordFile_Hwp_h = 1,
		FileOtherSave_h = 2,
		ParaNumberBullet_Hwp_h = 3,
		ParaNumberList = 4,
		PopupDocInfo_h = 5,
		ImageBulletList = 6,
		BulletList = 7,
		SetSelPreview_h = 8,
	}

	public partial class HwpActionManager
	{
		public virtual global::HncParameterSetModule.HncAction CreateAction(int arg1)
		{
			return default;
		}

		public virtual global::HncParameterSetModule.HncAction CreateAction(uint arg1)
		{
			return default;
		}

		public virtual void CreateAction(global::HwpEngineWrapper.HwpAction a, global::HwpEngineWrapper.HwpActionContext ctx)
		{
		}

		public virtual global::HncParameterSetModule.HncAction CreateAction(global::HwpEngineWrapper.HwpActionID paraNumberBullet_Hwp_h)
		{
			return default;
		}

		public virtual int DoAction(int arg1)
		{
			return default;
		}

		public virtual int DoAction(uint arg1)
		{
			return default;
		}

		public static global::HwpEngineWrapper.HwpActionManager GetInstance()
		{
			return default;
		}

		public virtual bool GetToolTipString(int aId, ref string toolTip, bool arg3, bool arg4)
		{
			return default;
		}

		public virtual bool HasParam(int actionId)
		{
			return default;
		}

		public virtual bool IsEnabledAction(int arg1)
		{
			return default;
		}
	}

	public partial class HwpControlEngine : global::Hnc.Controls.Engine
	{
		public virtual dynamic XDialogManager { get; set; }

		public static void CreateXDialogManager(global::HwpEngineWrapper.HwpControlEngine arg1)
		{
		}

		public static void CreateXDialogManager(global::HwpEngineWrapper.HwpXControlManager manager, global::HwpEngineWrapper.HwpControlEngine arg2)
		{
		}

		public static void ReleaseXDialogManager()
		{
		}
	}

	public partial class HwpDRMManagerCli
	{
		public static global::HwpEngineWrapper.HwpDRMManagerCli Instance { get; set; }

		public virtual bool CheckActionEnable(int actionId)
		{
			return default;
		}

		public virtual bool CheckActionExecute(int actionId)
		{
			return default;
		}

		public virtual bool CheckActionExecute(object name, System.IntPtr arg2)
		{
			return default;
		}

		public virtual bool CheckInsertEnabled(string filename)
		{
			return default;
		}

		public virtual void NotifyDocumentOpened(object arg1, System.IntPtr arg2)
		{
		}

		public virtual void NotifyDocumentPreview(System.IntPtr hView)
		{
		}
	}

	public enum HwpDialogModule
	{
		HwpDlgId = 0,
		DLG_SERIES_SELECT = 1,
	}

	public partial class HwpDlgRecentManager : global::Hnc.Controls.OfficeRecentManager
	{
		public virtual bool HasRecentFontName { get; set; }

		public virtual dynamic IniManager { get; set; }

		public virtual bool IsBallonTip { get; set; }

		public virtual bool IsCategoryFontNameCombo { get; set; }

		public virtual bool IsFontNamePreview { get; set; }

		public virtual bool IsNotifyUnLicenseFont { get; set; }

		public virtual bool IsSearchByNamesFirst { get; set; }

		public virtual bool IsShowRecentFileList { get; set; }

		public virtual bool IsShowToastTip { get; set; }

		public virtual int MaxRecentFileCount { get; set; }

		public virtual int MaxRecentFontCount { get; set; }

		public virtual global::Hnc.Controls.Manager.PathManager PathManager { get; set; }

		public virtual bool UseOtherAppRecentFileList { get; set; }

		public virtual bool UseTempFileRecentFileList { get; set; }

		public static object hwpAppName { get; set; }

		public virtual void AddColor(object appName, global::Hnc.Controls.Widgets.ColorInfo colorInfo, int arg3)
		{
		}

		public virtual void AddColor(object appName, global::Hnc.Controls.Widgets.ColorInfo currentColor, object maxRecentColor, string id)
		{
		}

		public virtual void AddLauncherDontShowAgain(string appName, bool dontNotShowAgain)
		{
		}

		public virtual void AddNumberItem(string group, string ctrlid, object groupIndex, object itemIndex)
		{
		}

		public virtual void GetAutoFillInfo(ref bool bNone, ref int nCount)
		{
		}

		public virtual object GetColors(object appName)
		{
			return default;
		}

		public virtual object GetColors(object appName, string recentKey)
		{
			return default;
		}

		public virtual object GetColors(object appName, object arg2)
		{
			return default;
		}

		public virtual global::System.Collections.Generic.List<string> GetItem(string group, string item)
		{
			return default;
		}

		public virtual int GetItemCount(string group, string ctrlid)
		{
			return default;
		}

		public virtual bool GetLauncherDontShowAgain(string appName)
		{
			return default;
		}

		public virtual global::System.Collections.Generic.List<global::HwpEngineWrapper.NumberingItem> GetNumberItem(string group, string ctrlid)
		{
			return default;
		}

		public virtual global::System.Collections.Generic.List<string> GetRecentSymbols(object appName)
		{
			return default;
		}

		public static string ItemToXml(string item, string arg2)
		{
			return default;
		}

		public virtual void ResetItem(string group, string ctrlid)
		{
		}

		public partial class NumberingItem
		{
			public NumberingItem()
			{
			}

			public NumberingItem(string arg1, string arg2)
			{
			}

			public virtual object GroupIndex { get; set; }

			public virtual object ItemIndex { get; set; }

			public virtual int GroupIndexToInt()
			{
				return default;
			}

			public virtual bool IsEqual(int groupindex, int index)
			{
				return default;
			}

			public virtual bool IsEqual(object groupIndex, object itemIndex)
			{
				return default;
			}

			public virtual int ItemIndexToInt()
			{
				return default;
			}
		}
	}

	public partial class HwpEngineSiteCli
	{
		public static object HwpEngineSiteCli_btDictSearchByNamesFirst { get; set; }

		public static object HwpEngineSiteCli_btFontPreview { get; set; }

		public static object HwpEngineSiteCli_btHasRecentFontFaceName { get; set; }

		public static object HwpEngineSiteCli_btNotifyUnLicenseFont { get; set; }

		public static object HwpEngineSiteCli_btShowIntroduceView { get; set; }

		public static object HwpEngineSiteCli_btShowRecentFileInList { get; set; }

		public static object HwpEngineSiteCli_btUseOtherAppRecentFileList { get; set; }

		public static object HwpEngineSiteCli_btUseTempFileRecentFileList { get; set; }

		public static object HwpEngineSiteCli_btUsedBalloon { get; set; }

		public static object HwpEngineSiteCli_btUserCategoryFontComboBox { get; set; }

		public static int HwpEngineSiteCli_btdRecentFileInListCount { get; set; }

		public static int HwpEngineSiteCli_lpwRecentFontFaceNameCount { get; set; }

		public virtual global::HwpEngineWrapper.HwpViewProxy GetActiveView()
		{
			return default;
		}

		public static global::HwpEngineWrapper.HwpEngineSiteCli GetInstance()
		{
			return default;
		}

		public virtual void GetProperty(int propViewMode, ref uint isFileBlocking)
		{
		}

		public virtual void GetProperty(uint arg1, ref uint uFlag)
		{
		}

		public virtual void GetProperty(int propImageCompress, ref int isImageCompress)
		{
		}

		public virtual void GetProperty(int propReloadDocument, ref bool isReloadDocument)
		{
		}

		public virtual void GetProperty(object dP_SAVE_AS_HWPX, ref bool saveAsHWPX)
		{
		}

		public virtual void GetProperty(object hwpEngineSiteCli_btdRecentFileInListCount, ref int result)
		{
		}

		public virtual void GetProperty(int arg1, out uint fileVersion)
		{
			fileVersion = default;
		}

		public virtual void LoadState()
		{
		}

		public virtual void OnNotify(uint arg1)
		{
		}

		public virtual void SaveState()
		{
		}

		public virtual void SetProperty(object propViewMode, object isFileBlocking)
		{
		}

		public enum FamilyEngine
		{
			Site = 0,
		}
	}

	public partial class HwpEngineUtil
	{
		public virtual object ConvertHwpUnitToPoint(int height)
		{
			return default;
		}

		public static double ConvertMiliToHwpUnit(int arg1)
		{
			return default;
		}

		public static object ConvertPointToHwpUnit(int arg1)
		{
			return default;
		}

		public static System.IntPtr GetCurrentPictureBitmap(global::Hnc.Controls.Widgets.HwpMarker marker)
		{
			return default;
		}

		public static bool IsMasterPage(object arg1)
		{
			return default;
		}

		public static bool IsXmlDocument(object arg1)
		{
			return default;
		}
	}

	public partial class HwpFileDialog
	{
		public HwpFileDialog()
		{
		}

		public HwpFileDialog(global::Hnc.Controls.Engine controlEngine, global::HwpEngineWrapper.IStringSiteCli arg2, object oPEN)
		{
		}

		public event global::HwpEngineWrapper.CheckChangedHandler CheckChanged;

		public event global::HwpEngineWrapper.ItemSelectedHandler ItemSelected;

		public event global::HwpEngineWrapper.TypeChangedHandler TypeChanged;

		public virtual dynamic HwpFrame { get; set; }

		public virtual global::HwpAppModule.HwpNativeUtilFuncCaller HwpNativeUtilFuncCaller { get; set; }

		public static string fileDlgRecentFolder { get; set; }

		public virtual void AddCheck(uint arg1, string strOpen, bool arg3)
		{
		}

		public virtual void AddControlItem(int arg1, uint arg2, string strOpen)
		{
		}

		public virtual void AddControlItem(uint arg1, uint arg2, string strMenu)
		{
		}

		public virtual void AddControlItem(uint arg1, int arg2, string strSave)
		{
		}

		public virtual void AddMenu(uint arg1, string strMenu)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual void EnableOpenDropDown()
		{
		}

		public virtual int GetFilterIndex(string hWPX_FILTER, bool arg2)
		{
			return default;
		}

		public virtual int GetFilterIndex()
		{
			return default;
		}

		public virtual string GetLastFolder()
		{
			return default;
		}

		public virtual string GetPathName()
		{
			return default;
		}

		public virtual string GetSelectedFileType()
		{
			return default;
		}

		public virtual string GetSelectedFileTypeName()
		{
			return default;
		}

		public virtual void MakeProminent(int arg1)
		{
		}

		protected virtual bool OnInitDialog()
		{
			return default;
		}

		public virtual void SetAllowMultiSelect(bool arg1)
		{
		}

		public virtual void SetCheckButtonState(uint arg1, bool arg2)
		{
		}

		public virtual void SetControlItemState(uint arg1, uint arg2, object hIDE)
		{
		}

		public virtual void SetControlState(uint arg1, object eNABLED)
		{
		}

		public virtual void SetDefaultExtension(string arg1)
		{
		}

		public virtual void SetFileName(string arg1)
		{
		}

		public virtual void SetFilter(string strFilter)
		{
		}

		public virtual void SetFilterIndex(int openDlgFilterIndex)
		{
		}

		public virtual void SetFolder(string openDlgRecentFolder)
		{
		}

		public virtual void SetOkButtonLabel(string title)
		{
		}

		public virtual void SetPathName(object appDataRecentDir)
		{
		}

		public virtual void SetPathName(string strWorkFolder)
		{
		}

		public virtual void SetTitle(string strTitle)
		{
		}

		public virtual bool ShowDialog(System.IntPtr hWnd)
		{
			return default;
		}
	}

	public partial class HwpFrameDefine
	{
		public const int DOC_ORIGIN = 1;

		public const int DOC_TARGET = 2;

		public static int FRAME_UPDATE_TEMP_INFO;

		public virtual int BAR_VERT { get; set; }

		public virtual int DOC_MERGE { get; set; }

		public static object MK_SHIFT { get; set; }

		public virtual int SCROLL_THUMBTRACK { get; set; }
	}

	public partial class HwpSmartTagManagerCli
	{
		public static global::HwpEngineWrapper.HwpSmartTagManagerCli Instance { get; set; }

		public virtual void Notify(global::HwpEngineWrapper.HwpViewProxy hwpView, uint arg2)
		{
		}
	}

	public partial class HwpSubViewCli
	{
		public HwpSubViewCli()
		{
		}

		public HwpSubViewCli(int arg1, global::Hnc.Controls.Views.WorkspaceItem arg2)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual System.IntPtr EnumOutlineString()
		{
			return default;
		}

		public virtual void Execute(int arg1)
		{
		}

		public virtual void GetCaretOutlineString(ref string str, ref int id)
		{
		}

		public virtual void NextOutlineString(ref System.IntPtr ptr, ref string str, ref int level, ref int id)
		{
		}

		public virtual void OnDocumentChanged(object arg1)
		{
		}

		public virtual void OnShowWindow(bool arg1)
		{
		}
	}

	public partial class HwpViewProxy
	{
		public virtual void DeactivateOleClientItem()
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual void EnterMouseHandlerMode(object arg1)
		{
		}

		public virtual bool GetProperties(global::HncParameterSetModule.HncParameterSet paramset)
		{
			return default;
		}

		public virtual System.IntPtr GetWindowHandle()
		{
			return default;
		}

		public virtual uint GetZoomType()
		{
			return default;
		}

		public virtual bool HasUIActiveItem()
		{
			return default;
		}

		public virtual void OnScroll(int arg1, int command, int pos)
		{
		}

		public virtual void OnScrollBy(int arg1, int arg2, bool arg3)
		{
		}

		public virtual void Release()
		{
		}

		public virtual void SetFrameProxy(global::Hnc.Controls.Widgets.IHwpFrameProxy arg1)
		{
		}

		public virtual void SetProperties(global::HncParameterSetModule.HncParameterSet paramset)
		{
		}

		public virtual void SetViewSiteCli(global::HwpEngineWrapper.IHwpViewSiteCli viewSiteCli)
		{
		}
	}

	public partial class HwpXControlManager
	{
	}

	public partial interface IAction
	{
		public partial class ActionIds
		{
		}
	}

	public partial interface IHwpBookmarkListenerCli
	{
	}

	public partial interface IHwpMacroManagerSiteCli
	{
	}

	public partial interface IHwpSubViewSiteCli
	{
	}

	public partial interface IHwpViewSiteCli
	{
	}

	public partial interface IStringSiteCli
	{
	}

	public delegate void ItemSelectedHandler();

	public enum KPROPERTYID
	{
		KPID_PREV_LICENSE_EXPIRED = 0,
		KPID_GETPDF_HIDE_FILTER = 1,
	}

	public enum NetfficeType
	{
	}

	public partial class NumberingItem
	{
		public NumberingItem()
		{
		}

		public NumberingItem(string arg1, string arg2)
		{
		}

		public virtual object GroupIndex { get; set; }

		public virtual object ItemIndex { get; set; }

		public virtual int GroupIndexToInt()
		{
			return default;
		}

		public virtual bool IsEqual(int groupindex, int index)
		{
			return default;
		}

		public virtual int ItemIndexToInt()
		{
			return default;
		}
	}

	public partial class OfficeCommand
	{
		public static object FileNewBlank { get; set; }
	}

	public enum PROPID
	{
		PID_CA_LOCK = 0,
		PID_CA_VIEWMODE = 1,
	}

	public partial class ParaNumBullet
	{
		public static object HncNumberBullet { get; set; }
	}

	public partial class ScrollInfo
	{
		public virtual int nMax { get; set; }

		public virtual double nMin { get; set; }

		public virtual int nPage { get; set; }

		public virtual int nPos { get; set; }
	}

	public delegate void TypeChangedHandler();

	public partial class XArrowSizeComboLoader
	{
		public XArrowSizeComboLoader()
		{
		}

		public XArrowSizeComboLoader(object arg1)
		{
		}
	}

	public partial class XButtonLoader
	{
		public XButtonLoader()
		{
		}

		public XButtonLoader(object arg1)
		{
		}
	}

	public partial class XCanvasLoader
	{
		public XCanvasLoader()
		{
		}

		public XCanvasLoader(object arg1)
		{
		}
	}

	public partial class XGroupButtonLoader
	{
		public XGroupButtonLoader()
		{
		}

		public XGroupButtonLoader(object arg1)
		{
		}
	}

	public partial class XLineStyleComboLoader
	{
		public XLineStyleComboLoader()
		{
		}

		public XLineStyleComboLoader(object arg1)
		{
		}
	}

	public partial class XPrinterListLoader
	{
		public XPrinterListLoader()
		{
		}

		public XPrinterListLoader(object arg1)
		{
		}
	}

	public partial class XStyleListViewLoader
	{
		public XStyleListViewLoader()
		{
		}

		public XStyleListViewLoader(object arg1)
		{
		}
	}

	public partial class XTreeViewLoader
	{
		public XTreeViewLoader()
		{
		}

		public XTreeViewLoader(object arg1)
		{
		}
	}
}
