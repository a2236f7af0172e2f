// Stand-in for the vendor's Hnc.Controls namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls
{
	public enum AskResult
	{
		Cancel = 0,
		Continue = 1,
	}

	public partial class CommCtrlProxy
	{
	}

	public static partial class ChatBotUtil
	{
		public static global::System.Collections.Generic.Dictionary<string, string> CreateDicByText(string text)
		{
			return new global::System.Collections.Generic.Dictionary<string, string>();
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
	}

	public static partial class CommandTypeUtil
	{
		public static bool IsChatbot(global::Hnc.Controls.CommandType commandType)
		{
			return default;
		}

		public static bool IsPrevious(this global::Hnc.Controls.CommandType commandType)
		{
			return default;
		}
	}

	public partial class CommonNetfficeFileDlg
	{
		public CommonNetfficeFileDlg(global::Hnc.Controls.Engine engine, global::Hnc.Controls.NetfficeDlgType type)
		{
		}

		public virtual bool IncludeExtInDafaultFileName { get; set; }

		public virtual bool IsRootDir { get; set; }

		public virtual int defaultFileTypeIndex { get; set; }

		public virtual global::Hnc.Controls.NetfficeDlgType netfficeType { get; set; }

		public virtual global::Hnc.Controls.Widgets.Button passwordButton { get; set; }

		public virtual global::Hnc.Controls.Widgets.Button saveOptionButton { get; set; }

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

		public virtual int GetFileTypeIndex()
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

		public virtual global::System.Collections.Generic.List<string> GetSupportedExtList()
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

		public virtual void SetFileTypeComboSelectedIndex(int defaultFileTypeIndex)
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

	public partial class ContentsDownloadPanel : global::Hnc.Controls.Widgets.Widget
	{
		public ContentsDownloadPanel(global::Hnc.Controls.Engine engine)
			: base(engine)
		{
		}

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

		public Data(string caption, global::Hnc.Controls.Image image, object tag)
		{
			Caption = caption;
			Image = image;
			Tag = tag;
		}

		public Data(string caption)
		{
			Caption = caption;
		}

		public Data(string caption, global::Hnc.Controls.Image image)
		{
			Caption = caption;
			Image = image;
		}

		public virtual string Caption { get; set; }

		public virtual global::System.Windows.Media.SolidColorBrush CaptionColor { get; set; }

		public virtual string Category { get; set; }

		public virtual int DataSourceIndex { get; set; }

		public virtual global::Hnc.Controls.Image Image { get; set; }

		public virtual bool IsEnabled { get; set; }

		public virtual global::Hnc.Controls.Image LabelImage { get; set; }

		public virtual object Tag { get; set; }
	}

	public partial class DataSource : global::System.Collections.ObjectModel.ObservableCollection<object>
	{
		public DataSource(global::Hnc.Controls.Engine engine)
		{
		}

		public virtual string Name { get; set; }

		public virtual int RefCount { get; set; }

		public virtual void Dispose()
		{
		}

		public virtual global::Hnc.Controls.Data GetAt(int index)
		{
			return this[index] as global::Hnc.Controls.Data;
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

		public virtual global::Hnc.Controls.Manager.DlgManager DlgManager { get; set; }

		public global::Hnc.Controls.IFrameSite FrameSite { get; set; }

		public global::Hnc.Controls.Framework Framework { get; set; }

		public virtual global::Hnc.Controls.Manager.ImageManager ImageManager { get; set; }

		public virtual bool IsShowAdView { get; set; }

		public virtual global::Hnc.Controls.Manager.LogManager LogManager { get; set; }

		public virtual global::Hnc.Controls.Manager.PathManager PathManager { get; set; }

		public global::Hnc.Controls.Manager.RecentManager RecentManager { get; set; }

		public global::Hnc.Controls.Manager.SkinManager SkinManager { get; set; }

		public virtual global::Hnc.Controls.Manager.SmartTagManager SmartTagManager { get; set; }

		public global::Hnc.Controls.Manager.StringManager StringManager { get; set; }

		public virtual global::Hnc.Controls.Manager.UpdaterManager UpdaterManager { get; set; }

		public virtual global::Hnc.Controls.Manager.VfsManager VfsManager { get; set; }
	}

	public partial class Framework
	{
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public virtual int ErrorMessage(string message, string caption, uint type)
		{
			return default;
		}

		public virtual void ExecuteCommand(string arg1, string arg2)
		{
		}

		public virtual global::Hnc.Controls.UnitType GetDefaultUnit()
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

		public virtual bool IsOleServerMode()
		{
			return default;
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

		public virtual global::System.Threading.Tasks.Task<global::Hnc.Controls.Widgets.Result> ShowMessageBoxUsingKey(string key)
		{
			return global::System.Threading.Tasks.Task.FromResult(default(global::Hnc.Controls.Widgets.Result));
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
		public static global::Hnc.Controls.EnableWebState CheckEnableWeb(global::Hnc.Controls.Engine engine, string url, string arg3, string arg4, bool arg5)
		{
			return default;
		}

		public static global::Hnc.Controls.EnableWebState CheckEnableWeb(global::Hnc.Controls.Engine controlEngine, string url, string arg3, string arg4)
		{
			return default;
		}

		public static void DoDlgHelp(global::Hnc.Controls.Engine controlEngine, string helpID, object arg3, object arg4)
		{
		}

		public static void DoDlgHelp(global::Hnc.Controls.Engine engine, string strLink)
		{
		}
	}

	public partial class HncSpaceConfigManager
	{
		public virtual global::Hnc.Controls.Manager.PathManager PathManager { get; set; }

		public virtual void CreateDirectory(string backupConfigPath)
		{
		}

		public virtual bool FileCopy(string sourceFileName, string destFileName, bool overwrite)
		{
			return default;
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

	public partial class HwpAppSite
	{
		public enum PropertyTags
		{
			SHOW_DOCUMENT_NAME = 0,
		}
	}

	public partial interface ICommCtrlCreater
	{
	}

	public partial interface IFrameSite
	{
		global::Hnc.Controls.Views.FrameWindow CurrentFrame { get; }

		bool UseOtherAppRecentFileList { get; }

		void ChangeSkin(string skinName, bool isPreview);

		global::Hnc.Controls.Command GetCommand(int actionId);

		global::Hnc.Controls.Command GetCommand(string commandName);

		System.IntPtr GetSystemDialogHandle(global::Hnc.Controls.Views.FrameWindow frame);
	}

	public partial interface IOptionalVisibility
	{
	}

	public partial class Image
	{
		public event global::System.Windows.RoutedEventHandler RequestSource;

		public virtual global::System.Windows.Threading.DispatcherOperation DispatcherOperation { get; set; }

		public virtual bool IsValid { get; set; }

		public virtual global::System.Windows.Media.Imaging.BitmapSource Source { get; set; }

		public virtual object Tag { get; set; }

		public static global::Hnc.Controls.Image CreateFromHBitmap(global::Hnc.Controls.Engine controlEngine, System.IntPtr imageHandle)
		{
			return default;
		}

		public static global::Hnc.Controls.Image CreateFromHBitmap(global::Hnc.Controls.Engine controlEngine, System.IntPtr hBitmap, int width, int height)
		{
			return default;
		}

		/// <summary>
		/// An image with no source yet, which asks for one through RequestSource.
		/// </summary>
		public static global::Hnc.Controls.Image CreateNullImage(global::Hnc.Controls.Engine controlEngine, int previewContentCx, int previewContentCy)
		{
			return new global::Hnc.Controls.Image();
		}

		public virtual void Dispose()
		{
		}

		public static void ResetDispatcherOperation(global::Hnc.Controls.Image image)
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
		public static void Show(global::Hnc.Controls.Engine controlEngine, string message, string caption, global::Hnc.Controls.MessageBox.ButtonStyle buttonStyle, global::Hnc.Controls.MessageBox.IconStyle iconStyle)
		{
		}

		public static void Show(global::Hnc.Controls.Engine engine, string message)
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

	public partial class OfficeRecentManager : global::Hnc.Controls.Manager.RecentManager
	{
		public virtual object GetColors(string appName, string recentKey)
		{
			return default;
		}
	}

	public partial class RecentData : global::Hnc.Controls.Data
	{
		public RecentData(string caption, global::Hnc.Controls.Image image, int groupIndex, int itemIndex)
			: base(caption, image)
		{
			GroupIndex = groupIndex;
			ItemIndex = itemIndex;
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

	public partial class ToolTipData : global::Hnc.Controls.Data
	{
		public ToolTipData(string toolTip, object desc, global::Hnc.Controls.Image image, object tag)
			: base(null, image, tag)
		{
			ToolTip = toolTip;
			Desc = desc;
		}

		public virtual object Desc { get; set; }

		public virtual string ToolTip { get; set; }
	}

	public enum UnitType
	{
		Pt = 0,
		Centimeter = 1,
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

	public static class CoordinateUtil
	{
		public static double DipToPixel(int value, bool isHorizontal = true)
		{
			return default;
		}

		public static global::System.Windows.Rect GetWorkingRect(global::System.Windows.Rect rect)
		{
			return default;
		}
	}
}
