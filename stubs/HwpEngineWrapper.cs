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
		OPEN_PSWD = 6,
		INPUT_PSWD = 7,
		MODIFY_WRITE_OPEN_PSWD = 8,
		MODIFY_OPEN_PSWD = 9,
		DOCUMENT_OPTION = 10,
		SAVEPICTURE_SETTING = 11,
		PDF_SPECIFIC_EXPORT_SETTINGS = 12,
	}

	public partial class ActionIdDef
	{
		public const int ACTIONID_BLACKANDWHITE_COLOR = 0;

		public const int ACTIONID_DASHSTYLE_NONE = 1;

		public const int ACTIONID_GOTOPAGE = 2;

		public const int ACTIONID_GRAYSCALE_RECOLOR = 3;

		public const int ACTIONID_GRAYSCALE_RECOLOR_NONE = 4;

		public const int ACTIONID_INNERSHADOW_CENTER = 5;

		public const int ACTIONID_INNERSHADOW_CENTERBOTTOM = 6;

		public const int ACTIONID_INNERSHADOW_CENTERDIAGONAL = 7;

		public const int ACTIONID_INNERSHADOW_OFFSET = 8;

		public const int ACTIONID_OUTERSHADOW_CENTER = 9;

		public const int ACTIONID_OUTERSHADOW_DIAGONAL = 10;

		public const int ACTIONID_OUTERSHADOW_NONE = 11;

		public const int ACTIONID_OUTERSHADOW_OFFSET = 12;

		public const int ACTIONID_PERSPECTIVESHADOW_FORWARD = 13;

		public const int ACTIONID_PERSPECTIVESHADOW_SHADOW = 14;

		public const int ACTIONID_SHAPE_LINESTYLENONE = 15;

		public const int ACTIONID_WIRE_COLOR = 16;
	}

	public partial class AddTrendlineDlg
	{
		public AddTrendlineDlg(global::Hnc.Controls.Engine controlEngine, global::HwpDialogModule.HwpDlgId dlgId, bool isTrendline)
		{
		}

		public virtual global::HncParameterSetModule.HncParameterSet Set { get; set; }

		public virtual bool ShowDialog()
		{
			return default;
		}
	}

	public delegate void CheckChangedHandler(object sender, uint ctrlID, bool check);

	public partial class CommonNetfficePanel : global::Hnc.Controls.Widgets.Widget
	{
		public CommonNetfficePanel(global::Hnc.Controls.Engine engine, global::HwpEngineWrapper.CommonNetfficePanel.NetfficeType type)
			: base(engine)
		{
			this.netfficeType = type;
		}

		public virtual int defaultFileTypeIndex { get; set; }

		public virtual string defaultOpenExt { get; set; }

		public virtual global::HwpEngineWrapper.CommonNetfficePanel.NetfficeType netfficeType { get; set; }

		public virtual global::Hnc.Controls.Views.View passwordButton { get; set; }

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

		public virtual string[] GetSupportedExtList()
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

		public virtual void SetFileTypeComboSelectedIndex(int index)
		{
		}

		public enum NetfficeType
		{
			OPEN = 0,
			Open = 1,
			Save = 2,
		}
	}

	public partial class CtrlNameDef
	{
		public const string GALLERY_GRADATION_BRIGHT = "IDC_Bright";

		public const string GALLERY_GRADATION_DARK = "IDC_Dark";

		public const string GALLERY_OVERLAY_SAMPLE = "IDC_Sample";

		public const string GALLERY_OVERLAY_USER = "IDC_User";

		public const string GALLERY_INNERSHADOW = "IDC_InnerShadow";

		public const string GALLERY_OUTERSHADOW = "IDC_OuterShadow";

		public const string GALLERY_PERSPEXTIVESHADOW = "IDC_PerspectiveShadow";

		public const string BUTTON_SHAPE_FILL_EMPTY = "ShapeFillEmpty";

		public const string BUTTON_SHAPE_OUTLINE_EMPTY = "ShapeOutlineEmpty";

		public const string BUTTON_TEXTARTOUTLINEEMPTY = "TextOutlineEmpty";

		public const string TABDLG_OBJECT = "IDC_ShapeProperty";

		public const string VIEW_BEVEL = "IDC_Bevel";

		public const string VIEW_COLORFILL = "IDC_Fill";

		public const string VIEW_GLOW = "IDC_Glow";

		public const string VIEW_LINE = "IDC_Line";

		public const string VIEW_SHADOW = "IDC_Shadow";

		public const string VIEW_SOFTEDGE = "IDC_SoftEdge";

		public const string WORKSPACE_OBJECT = "IDC_ObjectProperty";
	}

	public partial class DlgDef
	{
		public const string IDC_Bullet = "IDC_Bullet";

		public const string IDC_ImageBullet = "IDC_ImageBullet";

		public const string IDC_MultiLevel = "IDC_MultiLevel";

		public const string IDC_ParaNumber = "IDC_ParaNumber";
	}

	[System.Flags]
	public enum HncDocFlagId
	{
		HNCHmlDocflagDrm = 1 << 0,
		HNCHmlDocflagHancertdrm = 1 << 1,
		HNCHmlDocflagDistdoc = 1 << 2,
		HNCHmlDocflagDigitalSignature = 1 << 3,
		HNCHmlDocflagReadonly = 1 << 4,
		HNCHmlDocflagPrelocked = 1 << 5,
	}

	public enum HncErrorBarType
	{
		HNCERRORBAR_STDDEV = 0,
		HNCERRORBAR_PERCENTAGE = 1,
		HNCERRORBAR_FIXEDVALUE = 2,
		HNCERRORBAR_ERRORRANGE = 3,
		HNCERRORBAR_AUTO = 4,
	}

	public partial class HwpAction
	{
		public HwpAction(global::Hnc.Controls.Widgets.IActionManagerCli actionManager)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual bool Execute(global::HwpEngineWrapper.HwpActionContext context, global::HncParameterSetModule.HncParameterSet set)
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
		public HwpActionContext(int actionId)
		{
		}

		public virtual void Dispose()
		{
		}
	}

	public partial class HwpActionHistoryCli
	{
		public static global::HwpEngineWrapper.HwpActionHistoryCli Instance { get; } = new global::HwpEngineWrapper.HwpActionHistoryCli();

		public virtual void AddAction(int actionId)
		{
		}

		public virtual void AddSite(global::Hnc.Controls.Views.WorkspaceItem site)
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

		public virtual void RemoveSite(global::Hnc.Controls.Views.WorkspaceItem site)
		{
		}

		public virtual void SetSortReverse(bool reverse)
		{
		}

		public virtual void SetSortType(int sortType)
		{
		}
	}

	public partial class HwpActionID
	{
		public const int CompatibleDocumentTargetProgram_h = 0;

		public const int UseDramezaWordFile_Hwp_h = 1;

		public const int FileOtherSave_h = 2;

		public const int ParaNumberBullet_Hwp_h = 3;

		public const int ParaNumberList = 4;

		public const int PopupDocInfo_h = 5;

		public const int ImageBulletList = 6;

		public const int BulletList = 7;

		public const int SetSelPreview_h = 8;
	}

	public partial class HwpActionManager : global::Hnc.Controls.Widgets.IActionManagerCli
	{
		private static readonly global::HwpEngineWrapper.HwpActionManager instance = new global::HwpEngineWrapper.HwpActionManager();

		public static global::HwpEngineWrapper.HwpActionManager GetInstance()
		{
			return instance;
		}

		/// <summary>
		/// Every action is a plain one: its GetDefault, Execute and PopupDlg answer false or 0.
		/// </summary>
		public virtual global::HncParameterSetModule.HncAction CreateAction(long actionId)
		{
			return new global::HncParameterSetModule.HncAction();
		}

		public virtual void CreateAction(global::HwpEngineWrapper.HwpAction action, global::HwpEngineWrapper.HwpActionContext context)
		{
		}

		/// <summary>
		/// An action the program's framework takes (GetDefault answers true) runs its dialog on a new
		/// set and, when that answers 1, its execution: the answer is the dialog's, or -1 when the
		/// execution fails. Any other action is the engine's own.
		/// </summary>
		public virtual int DoAction(long actionId)
		{
			global::Hnc.Controls.Widgets.IOfficeFrameworkSiteCli framework = global::HwpAppModule.HwpAppProxy.GetInstance().Framework;
			global::HncParameterSetModule.HncParameterSet set = new global::HncParameterSetModule.HncParameterSet(0);
			if (framework == null || !framework.GetDefault((int)actionId, ref set, null))
			{
				return default;
			}
			int result = framework.Modify((int)actionId, ref set, null);
			if (result == 1 && !framework.Execute((int)actionId, set, null))
			{
				return -1;
			}
			return result;
		}

		public virtual bool GetToolTipString(int actionId, ref string toolTip, bool arg3, bool arg4)
		{
			return default;
		}

		public virtual bool HasParam(int actionId)
		{
			return default;
		}

		/// <summary>
		/// Every action is enabled: a frame with its document is open.
		/// </summary>
		public virtual bool IsEnabledAction(int actionId)
		{
			return true;
		}
	}

	public partial class HwpControlEngine : global::Hnc.Controls.Widgets.OfficeControlEngine
	{
		private static global::HwpEngineWrapper.HwpControlEngine owner;

		public virtual global::HwpEngineWrapper.XDialogManager XDialogManager { get; set; }

		public static void CreateXDialogManager(global::HwpEngineWrapper.HwpControlEngine controlEngine)
		{
			CreateXDialogManager(new global::HwpEngineWrapper.HwpXControlManager(), controlEngine);
		}

		/// <summary>
		/// The engine keeps the dialog manager built over the given control manager until it is released.
		/// </summary>
		public static void CreateXDialogManager(global::HwpEngineWrapper.HwpXControlManager manager, global::HwpEngineWrapper.HwpControlEngine controlEngine)
		{
			owner = controlEngine;
			owner.XDialogManager = new global::HwpEngineWrapper.XDialogManager(manager);
		}

		public static void ReleaseXDialogManager()
		{
			if (owner != null)
			{
				owner.XDialogManager = null;
				owner = null;
			}
		}
	}

	/// <summary>
	/// No distribution-protected document is open in the stand-in: every action is allowed.
	/// </summary>
	public partial class HwpDRMManagerCli
	{
		public static global::HwpEngineWrapper.HwpDRMManagerCli Instance { get; } = new global::HwpEngineWrapper.HwpDRMManagerCli();

		public virtual bool CheckActionEnable(int actionId)
		{
			return true;
		}

		public virtual bool CheckActionExecute(int actionId)
		{
			return true;
		}

		public virtual bool CheckActionExecute(string name, System.IntPtr hWnd)
		{
			return true;
		}

		public virtual bool CheckInsertEnabled(string filename)
		{
			return true;
		}

		public virtual void NotifyDocumentOpened(object document, System.IntPtr hView)
		{
		}

		public virtual void NotifyDocumentPreview(System.IntPtr hView)
		{
		}
	}

	public partial class HwpDlgRecentManager : global::Hnc.Controls.OfficeRecentManager
	{
		public virtual bool HasRecentFontName { get; set; }

		public virtual global::HwpEngineWrapper.IniManager IniManager { get; set; } = new global::HwpEngineWrapper.IniManager();

		public virtual bool IsBallonTip { get; set; }

		public virtual bool IsCategoryFontNameCombo { get; set; }

		public virtual bool IsFontNamePreview { get; set; }

		public virtual bool IsNotifyUnLicenseFont { get; set; }

		public virtual bool IsSearchByNamesFirst { get; set; }

		public virtual bool IsShowRecentFileList { get; set; }

		public virtual bool IsShowToastTip { get; set; }

		public virtual int MaxRecentFileCount { get; set; }

		public virtual int MaxRecentFontCount { get; set; }

		public virtual global::Hnc.Controls.Manager.PathManager PathManager { get; set; } = new global::Hnc.Controls.Manager.PathManager();

		public virtual bool UseOtherAppRecentFileList { get; set; }

		public virtual bool UseTempFileRecentFileList { get; set; }

		public static string hwpAppName { get; set; }

		public virtual void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo colorInfo, int maxCount, string id = null)
		{
		}

		public virtual void AddLauncherDontShowAgain(string appName, bool dontNotShowAgain)
		{
		}

		/// <summary>
		/// Keeps a recent numbering entry of the control after the ones kept before it, in the store
		/// GetItem reads.
		/// </summary>
		public virtual void AddNumberItem(string group, string ctrlid, string groupIndex, string itemIndex)
		{
			this.IniManager.AddData(hwpAppName, group, ctrlid, new string[] { "GroupIndex", "ItemIndex" }, new string[] { groupIndex, itemIndex }, false);
		}

		public virtual void GetAutoFillInfo(ref bool bNone, ref int nCount)
		{
		}

		public virtual object GetColors(string appName)
		{
			return default;
		}

		/// <summary>
		/// The values of the items kept in the group under the application's name.
		/// </summary>
		public virtual global::System.Collections.Generic.List<string> GetItem(string group, string item)
		{
			return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(this.Elements(group, item), element => element.Value));
		}

		/// <summary>
		/// The elements kept for the item in the group under the application's name, in the order added.
		/// </summary>
		private global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement> Elements(string group, string item)
		{
			int count = this.IniManager.GetElementCount(hwpAppName, group, item, false);
			for (int i = 0; i < count; i++)
			{
				yield return global::System.Xml.Linq.XElement.Parse(this.IniManager.GetElement(hwpAppName, group, item, i, false));
			}
		}

		/// <summary>
		/// The number of recent numbering entries kept for the control.
		/// </summary>
		public virtual int GetItemCount(string group, string ctrlid)
		{
			return this.IniManager.GetElementCount(hwpAppName, group, ctrlid, false);
		}

		public virtual bool GetLauncherDontShowAgain(string appName)
		{
			return default;
		}

		/// <summary>
		/// The recent numbering entries kept for the control, in the order they were added.
		/// </summary>
		public virtual global::System.Collections.Generic.List<global::HwpEngineWrapper.HwpDlgRecentManager.NumberingItem> GetNumberItem(string group, string ctrlid)
		{
			return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(this.Elements(group, ctrlid), element => new global::HwpEngineWrapper.HwpDlgRecentManager.NumberingItem((string)element.Attribute("GroupIndex"), (string)element.Attribute("ItemIndex"))));
		}

		public static string ItemToXml(string item, string value)
		{
			return new global::System.Xml.Linq.XElement(item, value).ToString();
		}

		/// <summary>
		/// Drops the recent numbering entries kept for the control.
		/// </summary>
		public virtual void ResetItem(string group, string ctrlid)
		{
			this.IniManager.Clear(hwpAppName, group, ctrlid, false);
		}

		/// <summary>
		/// A recent numbering entry: group and item index kept as the strings they were given.
		/// </summary>
		public partial class NumberingItem
		{
			public NumberingItem(string groupIndex, string itemIndex)
			{
				this.GroupIndex = groupIndex;
				this.ItemIndex = itemIndex;
			}

			public virtual string GroupIndex { get; set; }

			public virtual string ItemIndex { get; set; }

			public virtual int GroupIndexToInt()
			{
				int value;
				return int.TryParse(this.GroupIndex, out value) ? value : 0;
			}

			public virtual int ItemIndexToInt()
			{
				int value;
				return int.TryParse(this.ItemIndex, out value) ? value : 0;
			}

			public virtual bool IsEqual(int groupIndex, int itemIndex)
			{
				return this.GroupIndexToInt() == groupIndex && this.ItemIndexToInt() == itemIndex;
			}
		}
	}

	/// <summary>
	/// The engine site. Its property store answers nothing (ref values stay as the caller set them), except
	/// KPID_PREV_LICENSE_EXPIRED, which always answers true: the license counts as expired.
	/// </summary>
	public partial class HwpEngineSiteCli
	{
		private static readonly global::HwpEngineWrapper.HwpEngineSiteCli instance = new global::HwpEngineWrapper.HwpEngineSiteCli();

		public const uint HwpEngineSiteCli_btDictSearchByNamesFirst = 1;

		public const uint HwpEngineSiteCli_btFontPreview = 2;

		public const uint HwpEngineSiteCli_btHasRecentFontFaceName = 3;

		public const uint HwpEngineSiteCli_btNotifyUnLicenseFont = 4;

		public const uint HwpEngineSiteCli_btShowIntroduceView = 5;

		public const uint HwpEngineSiteCli_btShowRecentFileInList = 6;

		public const uint HwpEngineSiteCli_btUseOtherAppRecentFileList = 7;

		public const uint HwpEngineSiteCli_btUseTempFileRecentFileList = 8;

		public const uint HwpEngineSiteCli_btUsedBalloon = 9;

		public const uint HwpEngineSiteCli_btUserCategoryFontComboBox = 10;

		public const uint HwpEngineSiteCli_btdRecentFileInListCount = 11;

		public const uint HwpEngineSiteCli_lpwRecentFontFaceNameCount = 12;

		public static global::HwpEngineWrapper.HwpEngineSiteCli GetInstance()
		{
			return instance;
		}

		public virtual global::HwpEngineWrapper.HwpViewProxy GetActiveView()
		{
			return default;
		}

		public virtual void GetProperty(uint id, ref bool value)
		{
			if (id == (uint)global::HwpEngineWrapper.KPROPERTYID.KPID_PREV_LICENSE_EXPIRED)
				value = true;
		}

		public virtual void GetProperty(uint id, ref int value)
		{
		}

		public virtual void GetProperty(uint id, ref uint value)
		{
		}

		public virtual void SetProperty(uint id, bool value)
		{
		}

		public virtual void SetProperty(uint id, int value)
		{
		}

		public virtual void SetProperty(uint id, uint value)
		{
		}

		public virtual void LoadState()
		{
		}

		public virtual void OnNotify(uint notify)
		{
		}

		public virtual void SaveState()
		{
		}

		public enum FamilyEngine
		{
			Site = 0,
		}
	}

	public partial class HwpEngineUtil
	{
		/// <summary>
		/// This stub always gives 0, unlike the engine, which converts at 100 HWP units to the
		/// point (an HWP unit is 1/7200 inch); there, 1000 units come back as 10.0.
		/// </summary>
		public static double ConvertHwpUnitToPoint(int hwpUnit)
		{
			return default;
		}

		public static int ConvertMiliToHwpUnit(int mili)
		{
			return default;
		}

		/// <summary>
		/// This stub always gives 0, unlike the engine, which gives 100 HWP units for each point;
		/// there, 12 points become 1200.
		/// </summary>
		public static int ConvertPointToHwpUnit(int point)
		{
			return default;
		}

		public static System.IntPtr GetCurrentPictureBitmap(global::Hnc.Controls.Widgets.HwpMarker marker)
		{
			return default;
		}

		public static bool IsMasterPage(global::HwpEngineWrapper.HwpViewProxy view)
		{
			return default;
		}

		public static bool IsXmlDocument(global::HwpEngineWrapper.HwpViewProxy view)
		{
			return default;
		}
	}

	public partial class HwpFileDialog
	{
		public HwpFileDialog(global::Hnc.Controls.Engine controlEngine, global::HwpEngineWrapper.IStringSiteCli stringSite, global::HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType)
		{
		}

		public event global::HwpEngineWrapper.CheckChangedHandler CheckChanged;

		public event global::HwpEngineWrapper.ItemSelectedHandler ItemSelected;

		public event global::HwpEngineWrapper.TypeChangedHandler TypeChanged;

		public static string fileDlgRecentFolder { get; set; }

		public virtual void AddCheck(uint ctrlID, string label, bool check)
		{
		}

		public virtual void AddControlItem(uint ctrlID, uint itemID, string label)
		{
		}

		public virtual void AddMenu(uint ctrlID, string label)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual void EnableOpenDropDown()
		{
		}

		public virtual int GetFilterIndex(string filter, bool arg2)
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

		public virtual void MakeProminent(int ctrlID)
		{
		}

		protected virtual bool OnInitDialog()
		{
			return default;
		}

		public virtual void SetAllowMultiSelect(bool allow)
		{
		}

		public virtual void SetCheckButtonState(uint ctrlID, bool check)
		{
		}

		public virtual void SetControlItemState(uint ctrlID, uint itemID, global::HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE state)
		{
		}

		public virtual void SetControlState(uint ctrlID, global::HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE state)
		{
		}

		public virtual void SetDefaultExtension(string extension)
		{
		}

		public virtual void SetFileName(string fileName)
		{
		}

		public virtual void SetFilter(string filter)
		{
		}

		public virtual void SetFilterIndex(int filterIndex)
		{
		}

		public virtual void SetFolder(string folder)
		{
		}

		public virtual void SetOkButtonLabel(string label)
		{
		}

		public virtual void SetPathName(string pathName)
		{
		}

		public virtual void SetTitle(string title)
		{
		}

		/// <summary>
		/// The program sets the dialog up in OnInitDialog; the stand-in shows no native dialog, so
		/// no file is chosen.
		/// </summary>
		public virtual bool ShowDialog(System.IntPtr hWnd)
		{
			this.OnInitDialog();
			return false;
		}
	}

	public partial class HwpFrameDefine
	{
		public const int BAR_VERT = 1;

		public const int DOC_ORIGIN = 0;

		public const int DOC_TARGET = 1;

		public const int DOC_MERGE = 2;

		public const int FRAME_UPDATE_TEMP_INFO = 1;

		public const int MK_SHIFT = 0x0004;

		public const int SCROLL_THUMBTRACK = 5;
	}

	public partial class HwpSmartTagManagerCli
	{
		public static global::HwpEngineWrapper.HwpSmartTagManagerCli Instance { get; } = new global::HwpEngineWrapper.HwpSmartTagManagerCli();

		public virtual void Notify(global::HwpEngineWrapper.HwpViewProxy hwpView, uint notifyType)
		{
		}
	}

	public partial class HwpSubViewCli
	{
		public HwpSubViewCli(int type, global::Hnc.Controls.Views.WorkspaceItem site)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual System.IntPtr EnumOutlineString()
		{
			return default;
		}

		public virtual void Execute(int id)
		{
		}

		public virtual void GetCaretOutlineString(ref string str, ref int id)
		{
		}

		public virtual void NextOutlineString(ref System.IntPtr ptr, ref string str, ref int level, ref int id)
		{
		}

		public virtual void OnDocumentChanged(global::HwpEngineWrapper.HwpDocProxy document)
		{
		}

		public virtual void OnShowWindow(bool show)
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

		public virtual void EnterMouseHandlerMode(object handler)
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

		public virtual uint GetZoomRatio()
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

		public virtual void OnScroll(int bar, int command, int pos)
		{
		}

		public virtual void OnScrollBy(int dx, int dy, bool update)
		{
		}

		public virtual void Release()
		{
		}

		public virtual void SetFrameProxy(global::Hnc.Controls.Widgets.IHwpFrameProxy frameProxy)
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

	/// <summary>
	/// Keeps what the recent manager writes: xml elements listed under an application and a group,
	/// and values kept under an application, group, item and key.
	/// </summary>
	public partial class IniManager
	{
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>> elements = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<string>>();
		private readonly global::System.Collections.Generic.Dictionary<string, string> values = new global::System.Collections.Generic.Dictionary<string, string>();

		public virtual void AddData(string appName, string group, string data, bool arg4)
		{
			this.Elements(appName, group).Add(data);
		}

		public virtual void AddData(string appName, string group, string item, string[] valueNames, string[] values, bool arg6)
		{
			global::System.Xml.Linq.XElement element = new global::System.Xml.Linq.XElement(item);
			for (int i = 0; i < valueNames.Length && i < values.Length; i++)
				element.SetAttributeValue(valueNames[i], values[i]);
			this.Elements(appName, group).Add(element.ToString());
		}

		public virtual void Clear(string appName, string group, string item, bool arg4)
		{
			this.Elements(appName, group).RemoveAll(data => ElementName(data) == item);
		}

		public virtual string GetElement(string appName, string group, string item, int index, bool arg5)
		{
			global::System.Collections.Generic.List<string> found = this.Elements(appName, group).FindAll(data => ElementName(data) == item);
			return index >= 0 && index < found.Count ? found[index] : null;
		}

		public virtual int GetElementCount(string appName, string group, string item, bool arg4)
		{
			return this.Elements(appName, group).FindAll(data => ElementName(data) == item).Count;
		}

		public virtual string GetValue(string appName, string group, string item, string key, bool arg5)
		{
			string value;
			return this.values.TryGetValue(string.Join("/", appName, group, item, key), out value) ? value : null;
		}

		public virtual void SetValue(string appName, string group, string item, string key, string value, bool arg6)
		{
			this.values[string.Join("/", appName, group, item, key)] = value;
		}

		private global::System.Collections.Generic.List<string> Elements(string appName, string group)
		{
			string key = appName + "/" + group;
			global::System.Collections.Generic.List<string> list;
			if (!this.elements.TryGetValue(key, out list))
			{
				list = new global::System.Collections.Generic.List<string>();
				this.elements.Add(key, list);
			}
			return list;
		}

		private static string ElementName(string data)
		{
			try
			{
				return global::System.Xml.Linq.XElement.Parse(data).Name.LocalName;
			}
			catch (global::System.Xml.XmlException)
			{
				return null;
			}
		}
	}

	public delegate void ItemSelectedHandler(object sender, uint ctrlID, uint itemID);

	public enum KPROPERTYID
	{
		KPID_PREV_LICENSE_EXPIRED = 1000,
		KPID_GETPDF_HIDE_FILTER = 1001,
	}

	public partial class OfficeCommand
	{
		// The blank document is the New command's action (0xd000).
		public const int FileNewBlank = 53248;
	}

	public enum PROPID
	{
		PID_CA_LOCK = 0,
		PID_CA_VIEWMODE = 1,
	}

	public partial class ParaNumBullet
	{
		public const int HncNumberBullet = 0;
	}

	public partial class ScrollInfo
	{
		public virtual int nMax { get; set; }

		public virtual int nMin { get; set; }

		public virtual int nPage { get; set; }

		public virtual int nPos { get; set; }
	}

	public delegate void TypeChangedHandler(object sender, uint index);

	public partial class XControlAgent
	{
		public virtual void SetAppProxy(global::Hnc.Controls.Views.AppProxy appProxy)
		{
		}
	}

	public partial class XDialogManager
	{
		private readonly global::HwpEngineWrapper.HwpXControlManager manager;
		private readonly global::HwpEngineWrapper.XControlAgent agent = new global::HwpEngineWrapper.XControlAgent();

		public XDialogManager(global::HwpEngineWrapper.HwpXControlManager manager)
		{
			this.manager = manager;
		}

		public virtual global::HwpEngineWrapper.XControlAgent GetXControlAgent()
		{
			return this.agent;
		}

		public virtual global::HwpEngineWrapper.HwpXControlManager GetXControlManager()
		{
			return this.manager;
		}
	}

	/// <summary>
	/// A document of the stand-in engine: it keeps one of each of its managers and hands it back.
	/// </summary>
	public partial class HwpDocProxy
	{
		private readonly global::Hnc.Controls.Widgets.HwpBookmarkManagerCli bookmarkManager = new global::Hnc.Controls.Widgets.HwpBookmarkManagerCli();
		private readonly global::Hnc.Controls.Widgets.HwpFormObjectManagerCli formObjectManager = new global::Hnc.Controls.Widgets.HwpFormObjectManagerCli();
		private readonly global::Hnc.Controls.Widgets.HwpStyleManagerCli styleManager = new global::Hnc.Controls.Widgets.HwpStyleManagerCli();
		private readonly global::HwpEngineWrapper.HwpTranslateManagerCli translateManager = new global::HwpEngineWrapper.HwpTranslateManagerCli();
		private readonly global::HwpEngineWrapper.HwpViewCon viewCon = new global::HwpEngineWrapper.HwpViewCon();
		private readonly global::Hnc.Controls.Widgets.HwpXmlInstanceManagerCli xmlInstanceManager = new global::Hnc.Controls.Widgets.HwpXmlInstanceManagerCli();
		private readonly global::Hnc.Controls.Widgets.HwpXmlSchemaProcessorCli xmlSchemaProcessor = new global::Hnc.Controls.Widgets.HwpXmlSchemaProcessorCli();

		public virtual global::Hnc.Controls.Widgets.HwpBookmarkManagerCli GetBookmarkManager()
		{
			return this.bookmarkManager;
		}

		public virtual global::Hnc.Controls.Widgets.HwpFormObjectManagerCli GetFormObjectManager()
		{
			return this.formObjectManager;
		}

		public virtual global::Hnc.Controls.Widgets.HwpStyleManagerCli GetStyleManager()
		{
			return this.styleManager;
		}

		public virtual global::HwpEngineWrapper.HwpTranslateManagerCli GetTranslateManager()
		{
			return this.translateManager;
		}

		public virtual global::HwpEngineWrapper.HwpViewCon GetViewCon()
		{
			return this.viewCon;
		}

		public virtual global::Hnc.Controls.Widgets.HwpXmlInstanceManagerCli GetXmlInstanceManager()
		{
			return this.xmlInstanceManager;
		}

		public virtual global::Hnc.Controls.Widgets.HwpXmlSchemaProcessorCli GetXmlSchemaProcessor()
		{
			return this.xmlSchemaProcessor;
		}
	}

	public partial class HwpDocument
	{
		private readonly global::HwpEngineWrapper.HwpDocProxy document = new global::HwpEngineWrapper.HwpDocProxy();

		public virtual uint GetDRMAuthority()
		{
			return default;
		}

		public virtual uint GetDocFlags()
		{
			return default;
		}

		public virtual global::HwpEngineWrapper.HwpDocProxy GetHwpDocument()
		{
			return this.document;
		}

		public virtual string GetTitle()
		{
			return default;
		}
	}

	public partial class HwpTranslateManagerCli
	{
		public virtual bool Apply(int itemId, int line)
		{
			return default;
		}

		public virtual void Cancel()
		{
		}

		public virtual bool CheckValidSession()
		{
			return default;
		}

		public virtual void ClearItem()
		{
		}

		public virtual int GetChargedRemainCount()
		{
			return default;
		}

		public virtual int GetDataCount()
		{
			return default;
		}

		public virtual void GetDocumentLanguage(ref global::System.Collections.Generic.List<string> langCodes)
		{
		}

		public virtual int GetPageIndex(int nItemID)
		{
			return default;
		}

		public virtual int GetRemainCount()
		{
			return default;
		}

		public virtual void GetServerURL(ref string param)
		{
		}

		public virtual void GetServerURL(ref string serverUrl, int arg2)
		{
		}

		public virtual int GetStatus()
		{
			return default;
		}

		public virtual int GetTotalPageCount()
		{
			return default;
		}

		public virtual int GetTotalRemainCount()
		{
			return default;
		}

		public virtual void GetTranslateLanguageCodes(string strTrans, ref global::System.Collections.Generic.List<string> codeList)
		{
		}

		public virtual void GetTranslateList(int wsType, ref global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.TranslateData> pvecTranslateData)
		{
		}

		public virtual void GetTranslateResource(int oldError, ref string error)
		{
		}

		public virtual string GetTranslateResultFilePath()
		{
			return default;
		}

		public virtual bool GetTranslateText(int itemId, ref string str)
		{
			return default;
		}

		public virtual void GetUserAccount(ref string account)
		{
		}

		public virtual int GetValidateDataCount()
		{
			return default;
		}

		public virtual void Initialize(global::Hnc.Controls.Views.WorkspaceItem arg1)
		{
		}

		public virtual bool IsEnabled()
		{
			return default;
		}

		public virtual bool IsLogined()
		{
			return default;
		}

		public virtual bool IsServiceInfoFlags(uint arg1)
		{
			return default;
		}

		public virtual bool IsValidData(int wsType)
		{
			return default;
		}

		public virtual void LoadLanguagegCodeString(string lang, ref string result)
		{
		}

		public virtual void LoadSetting()
		{
		}

		public virtual void RebuildTranslateItem(global::Hnc.Controls.Views.WorkspaceItem arg1)
		{
		}

		public virtual void RemoveItem(int itemId)
		{
		}

		public virtual void Reset()
		{
		}

		public virtual void SelectItem(int itemId)
		{
		}

		public virtual void SetTranslateLang(string strTrans, string strDoc, bool arg3)
		{
		}

		public virtual void SetValidData(bool arg1, int wsType)
		{
		}
	}

	public partial class HwpViewCon
	{
		public virtual global::HwpEngineWrapper.HwpViewProxy CreateViewExtra(System.IntPtr hwndParent, int flags)
		{
			return default;
		}
	}

	public static partial class PropertyConst
	{
		public const int DP_SAVE_AS_HWPX = 0;

		public const int DP_HWP_FILE_OPEN_MODE = 1;
	}

	public static partial class HwpDlgConst
	{
		public const int IDOK = 1;
	}

	public enum OldFilePassWordType
	{
		READ_PSWD = 0,
		READ_WRITE_PSWD = 1,
	}

	[System.Flags]
	public enum OpenFlag : uint
	{
		// The open attribute's PDF-only bit, as the program's open dialog tests it.
		ABST_PDF = 1u << 16,
	}

	[System.Flags]
	public enum SaveFlag : uint
	{
		// Read from the frame's save bits: PDF and mobile share theirs, the others take free bits.
		ODAT_SAVEAS = 1u << 27,
		ODAT_ABSTRACT_PDF = 1u << 14,
		ODAT_ABSTRACT_MOBILE = 1u << 15,
		ODAT_ABSTRACT_MSWORD = 1u << 28,
		ODAT_SAVEAS_DRMDISTRIBUTE = 1u << 29,
		ODAT_SAVEAS_HUML = 1u << 30,
		ODAT_SAVEAS_EPUB = 1u << 31,
	}

	[System.Flags]
	public enum HwpOpenDocumentFlags : uint
	{
		ODF_COMPATIBLEFORMAT = 1,
	}
}
