// Stand-in for the vendor's Hnc.Controls namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls
{
	public partial class ActorFactory
	{
	}

	public enum AskResult
	{
		Cancel = 0,
		Continue = 1,
	}

	public partial class CommCtrlProxy
	{
	}

	public partial class Command
	{
		public partial class HwpCommand
		{
			public virtual object ActionId { get; set; }
		}
	}

	public enum CommandType
	{
		GENERAL = 0,
		Dialog = 1,
		VALUE = 2,
		HWPDrawMode = 3,
		Default = 4,
		Speedup1 = 5,
		Speedup2 = 6,
		Execute = 7,
		SF_SPIN_BEGIN = 8,
		SF_SPIN_INC = 9,
		SF_SPIN_DEC = 10,
		IsPrevious = 11,
	}

	public partial class CommandTypeUtil
	{
		public static bool IsChatbot(object commandType)
		{
			return default;
		}

		public static bool IsPrevious(object commandType)
		{
			return default;
		}
	}

	public partial class CommonNetfficeFileDlg
	{
		public CommonNetfficeFileDlg()
		{
		}

		public CommonNetfficeFileDlg(global::Hnc.Controls.Engine engine, global::Hnc.Controls.NetfficeDlgType type)
		{
		}

		public virtual dynamic ActionID { get; set; }

		public virtual dynamic AttrType { get; set; }

		public virtual dynamic HwpDlgConst { get; set; }

		public virtual dynamic HwpFrame { get; set; }

		public virtual bool IncludeExtInDafaultFileName { get; set; }

		public virtual bool IsRootDir { get; set; }

		public virtual dynamic OldFilePassWordType { get; set; }

		public virtual dynamic OpenFlag { get; set; }

		public virtual dynamic ParameterID { get; set; }

		public virtual dynamic PropertyConst { get; set; }

		public virtual dynamic SaveFlag { get; set; }

		public virtual int defaultFileTypeIndex { get; set; }

		public virtual global::Hnc.Controls.NetfficeDlgType netfficeType { get; set; }

		public virtual dynamic passwordButton { get; set; }

		public virtual dynamic saveOptionButton { get; set; }

		public virtual void AddFilter(string filter)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual string GetDefaultFileName()
		{
			return default;
		}

		public virtual int GetFileTypeComboSelectedIndex()
		{
			return default;
		}

		public virtual int GetFileTypeIndex(string ext)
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

		public virtual string GetSelectedFilterTypeName()
		{
			return default;
		}

		public virtual dynamic GetSupportedExtList()
		{
			return default;
		}

		public virtual bool InitLoadFileInfo()
		{
			return default;
		}

		public virtual bool IsUsable()
		{
			return default;
		}

		public virtual void OnChangedFileTypeComboIndex()
		{
		}

		protected virtual bool OnCheck()
		{
			return default;
		}

		public virtual void OnInit()
		{
		}

		public virtual void OnPasswordButton()
		{
		}

		public virtual void OnSaveOptionButton()
		{
		}

		public virtual void OnSelectionChangedFileTypeCombo(object sender, global::System.EventArgs e)
		{
		}

		public virtual void SetDefaultExt(string arg1)
		{
		}

		public virtual void SetDefaultFileName(string defaultFileName)
		{
		}

		public virtual void SetDefaultFilter()
		{
		}

		public virtual void SetFileTypeComboSelectedIndex(object defaultFileTypeIndex)
		{
		}

		public virtual global::System.Nullable<bool> ShowDialog()
		{
			return default;
		}
	}

	public enum ContainerType
	{
		Default = 0,
		StaticText = 1,
		IconListMultiLine = 2,
		BigTextButton = 3,
		Application = 4,
		VAR = 5,
		INFOMESSAGEBOX = 6,
		Frame = 7,
		SUB_MENU_ITEM = 8,
	}

	public partial class ContentsDownloadPanel
	{
		public ContentsDownloadPanel()
		{
		}

		public ContentsDownloadPanel(global::Hnc.Controls.Engine engine)
		{
		}

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual dynamic HwpOpenDocumentFlags { get; set; }

		public virtual dynamic PropertyConst { get; set; }

		public virtual void OnComplateDownload(global::System.Collections.Generic.IList<global::Hnc.Controls.Item> items)
		{
		}

		public virtual void OpenTemplate(string savePath)
		{
		}
	}

	public partial class Data
	{
		public Data()
		{
		}

		public Data(object result, object arg2, object lang)
		{
		}

		public Data(string toolTip)
		{
		}

		public Data(object arg1, object arg2)
		{
		}

		public virtual string Caption { get; set; }

		public virtual global::System.Windows.Media.SolidColorBrush CaptionColor { get; set; }

		public virtual string Category { get; set; }

		public virtual int DataSourceIndex { get; set; }

		public virtual global::Hnc.Controls.Image Image { get; set; }

		public virtual bool IsEnabled { get; set; }

		public virtual dynamic LabelImage { get; set; }

		public virtual int Tag { get; set; }
	}

	public partial class DataSource
	{
		public DataSource()
		{
		}

		public DataSource(global::Hnc.Controls.Engine engine)
		{
		}

		public virtual int Count { get; set; }

		public virtual string Name { get; set; }

		public virtual dynamic RefCount { get; set; }

		public virtual void Add(string newCategory)
		{
		}

		public virtual void Add(global::Hnc.Office.Controls.Manager.FontData arg1)
		{
		}

		public virtual void Add(global::Hnc.Controls.ToolTipData data)
		{
		}

		public virtual void Add(global::Hnc.Controls.Data data)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual global::Hnc.Controls.Data GetAt(int j)
		{
			return default;
		}

		public virtual void RemoveAt(object selectedIndex)
		{
		}

		public virtual void RemoveAt(int selectIdx)
		{
		}
	}

	public enum EnableWebState
	{
		CannotCheckWeb = 0,
		DisableWeb = 1,
		doesNotBreak = 2,
		NoState = 3,
	}

	public partial class Engine
	{
		public global::Hnc.Controls.Manager.ActorManager ActorManager { get; set; }

		public virtual global::Hnc.Controls.Widgets.CompatManager CompatManager { get; set; }

		public global::Hnc.Controls.Manager.ContextMenuManager ContextMenuManager { get; set; }

		public virtual dynamic DlgManager { get; set; }

		public dynamic FrameSite { get; set; }

		public global::Hnc.Controls.Framework Framework { get; set; }

		public virtual global::Hnc.Controls.Manager.ImageManager ImageManager { get; set; }

		public virtual bool IsShowAdView { get; set; }

		public virtual dynamic LogManager { get; set; }

		public virtual global::Hnc.Controls.Manager.PathManager PathManager { get; set; }

		public global::Hnc.Controls.Manager.RecentManager RecentManager { get; set; }

		public global::Hnc.Controls.Manager.SkinManager SkinManager { get; set; }

		public virtual dynamic SmartTagManager { get; set; }

		public global::Hnc.Controls.Manager.StringManager StringManager { get; set; }

		public virtual global::Hnc.Controls.Manager.UpdaterManager UpdaterManager { get; set; }

		public virtual dynamic VfsManager { get; set; }
	}

	public partial class Framework
	{
		public virtual void ErrorMessage(string arg1, string msgBoxCaption, uint arg3)
		{
		}

		public virtual void ExecuteCommand(string arg1, string arg2)
		{
		}

		public virtual dynamic GetDefaultUnit()
		{
			return default;
		}

		public virtual int GetOption(string arg1)
		{
			return default;
		}

		public virtual string GetOptionString(string arg1)
		{
			return default;
		}

		public virtual void HideToolTip()
		{
		}

		public virtual void InfoMessage(string arg1)
		{
		}

		public virtual int InfoMessage(string msg, string arg2, int arg3, object arg4, int arg5, string arg6)
		{
			return default;
		}

		public virtual void InfoMessageUsingKey(string arg1)
		{
		}

		public virtual bool IsOption(string arg1)
		{
			return default;
		}

		public virtual void PopupMenu(int arg1, int arg2, int arg3, int arg4, object arg5)
		{
		}

		public virtual void PopupMenu(int arg1)
		{
		}

		public virtual void ProgressDlg(int id, string text, string caption, int arg4, object arg5)
		{
		}

		public virtual void SetOptionString(string arg1, string arg2, bool arg3)
		{
		}

		public virtual void ShowMessageBox(string message, string title, int arg3, object arg4, int timeout, string arg6)
		{
		}

		public virtual void ShowMessageBox(string arg1)
		{
		}

		public virtual dynamic ShowMessageBoxUsingKey(string arg1)
		{
			return default;
		}

		public virtual void Toast(string arg1)
		{
		}

		public virtual int WarningMessage(string arg1, string arg2, int mB_YESNO_WARNING, System.IntPtr arg4)
		{
			return default;
		}

		public virtual void WarningMessage(string arg1)
		{
		}

		public virtual int WarningMessage(string message, string title, uint arg3, object arg4, int arg5)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.StyleMessageBox WarningMessage(string msg, string title, global::Hnc.Controls.Widgets.StyleMessageBox yES_NO)
		{
			return default;
		}

		public virtual int WarningMessage(string str, string appName)
		{
			return default;
		}

		public virtual void WarningMessageUsingKey(string arg1)
		{
		}
	}

	public enum GridFlags
	{
		FIX_SIZE = 0,
	}

	public partial class HelpUtil
	{
		public static global::Hnc.Controls.EnableWebState CheckEnableWeb(global::Hnc.Controls.Engine engine, object arg2, string arg3, string arg4, bool arg5)
		{
			return default;
		}

		public static global::Hnc.Controls.EnableWebState CheckEnableWeb(global::Hnc.Controls.Engine controlEngine, object arg2, string arg3, string arg4)
		{
			return default;
		}

		public static void DoDlgHelp(global::Hnc.Controls.Engine controlEngine, string helpID, object arg3, object arg4)
		{
		}

		public static void DoDlgHelp(object engine, string strLink)
		{
		}
	}

	public partial class HncSpaceConfigManager
	{
		public virtual global::Hnc.Controls.Manager.PathManager PathManager { get; set; }

		public virtual void CreateDirectory(string backupConfigPath)
		{
		}

		public virtual void FileCopy(string currentConfigJsonFile, string arg2, bool arg3)
		{
		}

		public virtual int GetIdleAutoSaveOnlineInterval()
		{
			return default;
		}

		public virtual bool IsAutoSaveOnline()
		{
			return default;
		}

		public virtual bool IsIdleAutoSaveOnline()
		{
			return default;
		}

		public virtual void OnApplyConfigs()
		{
		}

		public virtual void OnBackUpLocalConfigs()
		{
		}

		public virtual void OnChangedAutosaveConfigs()
		{
		}

		public virtual void OnDeleteLocalConfigs()
		{
		}

		public virtual void OnRestoreLocalConfigs()
		{
		}

		public virtual void OnSaveConfigs()
		{
		}
	}

	public enum HwpAppSite
	{
		PropertyTags = 0,
		SHOW_DOCUMENT_NAME = 1,
	}

	public partial class HwpDocProxy
	{
		public virtual global::Hnc.Controls.Widgets.HwpBookmarkManagerCli GetBookmarkManager()
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.HwpFormObjectManagerCli GetFormObjectManager()
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.HwpStyleManagerCli GetStyleManager()
		{
			return default;
		}

		public virtual global::Hnc.Controls.HwpTranslateManagerCli GetTranslateManager()
		{
			return default;
		}

		public virtual dynamic GetViewCon()
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.HwpXmlInstanceManagerCli GetXmlInstanceManager()
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.HwpXmlSchemaProcessorCli GetXmlSchemaProcessor()
		{
			return default;
		}
	}

	public partial class HwpDocument
	{
		public virtual uint GetDRMAuthority()
		{
			return default;
		}

		public virtual uint GetDocFlags()
		{
			return default;
		}

		public virtual dynamic GetHwpDocument()
		{
			return default;
		}

		public virtual string GetTitle()
		{
			return default;
		}
	}

	public partial class HwpTranslateManagerCli
	{
		public virtual void Apply(int arg1, int line)
		{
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

		public virtual dynamic GetStatus()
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

	public partial interface IActor
	{
	}

	public partial interface ICommCtrlCreater
	{
	}

	public partial interface ICommandFactory
	{
	}

	public partial interface IOptionalVisibility
	{
	}

	public partial interface IUpdater
	{
	}

	public partial class Image
	{
		public event System.EventHandler<global::System.Windows.RoutedEventArgs> RequestSource;

		public virtual global::System.Windows.Threading.DispatcherOperation DispatcherOperation { get; set; }

		public virtual bool IsValid { get; set; }

		public virtual global::System.Windows.Media.Imaging.BitmapSource Source { get; set; }

		public virtual global::Hnc.Controls.Widgets.HwpOwnerDrawingInfo Tag { get; set; }

		public static global::Hnc.Controls.Image CreateFromHBitmap(global::Hnc.Controls.Engine controlEngine, System.IntPtr imageHandle)
		{
			return default;
		}

		public static dynamic CreateFromHBitmap(global::Hnc.Controls.Engine controlEngine, System.IntPtr bmp, int getWidth, int getHeight)
		{
			return default;
		}

		public static global::Hnc.Controls.Image CreateNullImage(global::Hnc.Controls.Engine controlEngine, int previewContentCx, int previewContentCy)
		{
			return default;
		}

		public virtual void Dispose()
		{
		}

		public static void ResetDispatcherOperation(object image)
		{
		}

		public virtual bool SavePng(string fileName)
		{
			return default;
		}
	}

	public partial class Item
	{
		public virtual string category { get; set; }
	}

	public partial class MessageBox
	{
		public static void Show(global::Hnc.Controls.Engine controlEngine, object arg2, string arg3, object oK, object error)
		{
		}

		public static void Show(object engine, object arg2)
		{
		}

		public enum ButtonStyle
		{
			OK = 0,
		}

		public enum IconStyle
		{
			Error = 0,
			Hand = 1,
		}
	}

	public enum NetfficeDlgType
	{
		SAVE = 0,
		OPEN = 1,
	}

	public partial class OfficeRecentManager
	{
		public virtual object GetColors(object appName, string recentKey)
		{
			return default;
		}

		public virtual object GetColors(object appName, object arg2)
		{
			return default;
		}
	}

	public partial class RecentData : global::Hnc.Controls.Data
	{
		public RecentData()
		{
		}

		public RecentData(object arg1, global::Hnc.Controls.Image image, object arg3, object arg4)
		{
		}

		public virtual int GroupIndex { get; set; }

		public virtual int ItemIndex { get; set; }
	}

	public partial class RunEventArgs : System.EventArgs
	{
	}

	public enum ShortCutMode
	{
		Global = 0,
		Drawing = 1,
		Table = 2,
		Text = 3,
		Mathml = 4,
	}

	public enum ShowCommands
	{
		SW_SHOWNORMAL = 0,
	}

	public partial class ToolTipData
	{
		public ToolTipData()
		{
		}

		public ToolTipData(object arg1, object arg2, object arg3, object arg4)
		{
		}

		public virtual dynamic Desc { get; set; }

		public virtual global::Hnc.Controls.Image Image { get; set; }

		public virtual string ToolTip { get; set; }
	}

	public enum UnitType
	{
		Pt = 0,
	}

	public partial class Unmanaged
	{
		public partial class Ribbons
		{
			public partial class HncRibbon
			{
			}
		}
	}

	public enum UpdateCommandID
	{
		UC_REFRESH = 0,
	}

	public partial class UpdaterFactory
	{
	}
}
