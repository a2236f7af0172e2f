// Stand-in for the vendor's Hnc.Controls.Manager namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Manager
{
	public partial class ActorManager
	{
	}

	public partial class ContextMenuManager
	{
		public virtual bool IsOpenedContextMenu(bool arg1)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Views.ContextMenu LazyLoad(string arg1, bool arg2)
		{
			return this.Load(arg1, arg2);
		}

		public virtual global::Hnc.Controls.Views.ContextMenu Load(string arg1, bool arg2)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Views.ContextMenu Load(string arg1)
		{
			return this.Load(arg1, false);
		}

		/// <summary>
		/// The menu keeps the widget it is opened on and the one it is opened for (the list under the
		/// click), in that order, and opens.
		/// </summary>
		public virtual void Open(global::Hnc.Controls.Views.ContextMenu contextMenu, global::Hnc.Controls.Widgets.Widget parent, global::Hnc.Controls.Widgets.Widget parent2)
		{
			contextMenu.OpenedWith = new global::System.Collections.Generic.List<object> { parent, parent2 };
			contextMenu.IsOpen = true;
		}

		public virtual void Open(string arg1, global::Hnc.Controls.Widgets.Widget widget, global::Hnc.Controls.Widgets.Widget arg3)
		{
			this.Open(this.Load(arg1), widget, arg3);
		}

		public virtual void RegisterFactory(global::Hnc.Office.Controls.Manager.ContextMenuFactory arg1)
		{
		}

		public virtual void SetIsEnabled(object toolBoxPanel, bool arg2)
		{
		}
	}

	public partial class DlgManager
	{
		public virtual void ClearModal()
		{
		}

		public virtual global::System.Collections.Generic.List<global::Hnc.Controls.Views.Dialog> GetShowModelessList()
		{
			return new global::System.Collections.Generic.List<global::Hnc.Controls.Views.Dialog>();
		}

		public virtual global::Hnc.Controls.Views.Dialog RegisterModeless(global::Hnc.Controls.Views.Dialog dialog)
		{
			return dialog;
		}
	}

	public partial class ImageManager
	{
		public virtual global::Hnc.Controls.Image GetImage(string imageName, global::Hnc.Controls.Widgets.ImageCategory category)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Image GetImage(string arg1)
		{
			return default;
		}
	}

	public partial class LogManager
	{
		public virtual bool IsEnableUsabilityLog()
		{
			return default;
		}

		public virtual void SaveExceptionLog(global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
		{
		}
	}

	public partial class PathManager
	{
		public virtual string AppConfigInfoPath { get; set; }

		public virtual string AppDataRecentDir { get; set; }

		public virtual string AppDataUserAppDir { get; set; }

		public virtual string AppName { get; set; }

		public virtual string CultureName { get; set; }

		public static string DefaultUxXmlName { get; set; } = "Default";

		public virtual string DramezaDocsSubscriptionUrl { get; set; }

		public static string ExeDir { get; set; }

		public virtual string NetfficeServerUrl { get; set; }

		public virtual string OfficeHoneyPotUrl { get; set; }

		public virtual string SkinName { get; set; }

		public virtual string SummaryAnythingServerUrl { get; set; }

		public virtual string UxXmlName { get; set; }

		public virtual string VersionName { get; set; }

		public static string GetRealCultureName(string splashKeyString, global::Hnc.Controls.Widgets.ThemeInfo currentThemeInfo, string appName, string versionName)
		{
			return default;
		}

		public static bool IsRtlCulture(string cultureName)
		{
			return default;
		}
	}

	public partial class RecentManager
	{
		public virtual void AddHistory(string arg1, string arg2, string arg3, string arg4)
		{
		}

		public virtual void AddRecentFileList(global::Hnc.Controls.Widgets.RecentFileData rfd)
		{
		}

		public virtual void ClearFramePosition(string arg1)
		{
		}

		public virtual void ClearRecentFileList()
		{
		}

		public static bool GetFramePositionInfo(string appName, string versionName, ref global::System.Windows.Point position, ref global::System.Windows.Size size)
		{
			return default;
		}

		public virtual global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.RecentFileData> GetRecentFileListInfos(string appName, string versionName)
		{
			return new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.RecentFileData>();
		}

		public virtual global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.RecentFileData> GetRecentFileListInfos(string appName)
		{
			return new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.RecentFileData>();
		}

		public virtual global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.RecentFileData> GetRecentFileListInfos()
		{
			return new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.RecentFileData>();
		}

		public virtual global::System.Collections.Generic.List<string> GetRecentSymbols(string appName)
		{
			return new global::System.Collections.Generic.List<string>();
		}

		public virtual global::System.Collections.Generic.List<string> GetSearchHistory(string arg1, string arg2, string arg3)
		{
			return new global::System.Collections.Generic.List<string>();
		}

		public virtual void RemoveHistory(string arg1, string arg2)
		{
		}

		public virtual void SetFrameState(string arg1, global::System.Windows.WindowState windowState)
		{
		}
	}

	public partial class SkinManager
	{
		public static string AppSystemTheme { get; set; }

		public static string DarkTheme { get; set; }

		// The skin's resources; none are loaded here, so the dictionary starts empty. It is held
		// untyped and made when first read, so that an engine can be made where WPF does not load.
		private global::System.Collections.IDictionary dic;

		public virtual global::System.Windows.ResourceDictionary Dic
		{
			get { return (global::System.Windows.ResourceDictionary)(this.dic ?? (this.dic = new global::System.Windows.ResourceDictionary())); }
			set { this.dic = value; }
		}

		public static string DramezaTheme { get; set; }

		public static string LightGrayTheme { get; set; }

		public static global::Hnc.Controls.Manager.SkinManager.ThemeType GetAppSystemTheme()
		{
			return default;
		}

		public enum ThemeType
		{
			LightTheme = 0,
		}
	}

	public partial class SmartTagManager
	{
		public virtual bool IsValidScroll()
		{
			return default;
		}
	}

	/// <summary>
	/// No strings are loaded here: every string asked for is the empty string.
	/// </summary>
	public partial class StringManager
	{
		public virtual string AppName { get; set; }

		public virtual string GetFormatString(string arg1)
		{
			return string.Empty;
		}

		public virtual string GetFormatString(string arg1, global::Hnc.Controls.ContainerType arg2)
		{
			return string.Empty;
		}

		public string GetString(string resource, bool arg2)
		{
			return string.Empty;
		}

		public virtual string GetString(string arg1)
		{
			return string.Empty;
		}

		public virtual string GetString(string arg1, global::Hnc.Controls.ContainerType iNFOMESSAGEBOX, bool arg3)
		{
			return string.Empty;
		}
	}

	public partial class UpdaterManager
	{
	}
	public partial class VfsManager
	{
		public virtual void CloseFile(string pathName)
		{
		}

		public virtual void UploadFile(string pathName)
		{
		}
	}
}
