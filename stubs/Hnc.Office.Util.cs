// Stand-in for the vendor's Hnc.Office.Util namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Office.Util
{
	public partial class ChartResSite
	{
		public ChartResSite(global::Hnc.Controls.Engine controlEngine)
		{
		}
	}

	public partial class EditorResSite
	{
		public EditorResSite(global::Hnc.Controls.Engine controlEngine)
		{
		}
	}

	public partial class FrameAutomationSite : global::HncOfficeModule.IFrameAutomationSiteCli
	{
		public virtual global::Hnc.Controls.Views.FrameWindow FrameWindow { get; set; }

		public virtual bool IsExecutedModifyMethod { get; set; }

		public virtual void Dispose()
		{
		}
	}

	public partial class FrameAutomationUtil
	{
		public static bool IsUpdateWiget(global::Hnc.Controls.Widgets.Widget widget)
		{
			return default;
		}

		public static void SetImage(global::Hnc.Controls.Widgets.Widget widget, int iActionId)
		{
		}

		public static void UpdateUI(global::Hnc.Controls.Widgets.Widget widget, int iActionId)
		{
		}
	}

	public partial class HncSpaceConfigUtil
	{
		public static bool DownloadConfigs(global::Hnc.Controls.Engine controlEngine)
		{
			return default;
		}

		public static bool HasHncSpaceConfigManager(global::Hnc.Controls.Engine controlEngine)
		{
			global::Hnc.Controls.Widgets.OfficeControlEngine officeEngine = controlEngine as global::Hnc.Controls.Widgets.OfficeControlEngine;
			return officeEngine != null && officeEngine.HncSpaceConfigManager != null;
		}

		public static void Logout(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public static bool ResetConfigs(global::Hnc.Controls.Engine controlEngine)
		{
			return default;
		}

		public static bool UploadConfigs(global::Hnc.Controls.Engine controlEngine)
		{
			return default;
		}
	}

	public partial class HncSpaceDocShareUtil
	{
		public static bool DocSave(global::Hnc.Controls.Engine controlEngine, string sPath)
		{
			return default;
		}

		public static bool DocShare(global::Hnc.Controls.Engine controlEngine, string sFileKey, ref string sShareURL)
		{
			return default;
		}

		public static bool IsExistHncSpace(string sPath, ref string sFileKey)
		{
			return default;
		}

		public static bool IsUsable()
		{
			return default;
		}
	}

	public partial class HncWebBrowserUtil
	{
		public static void Close()
		{
		}

		public static bool IsUsable(string messageKey)
		{
			return default;
		}

		public static void Shutdown()
		{
		}
	}

	public partial class ImageFilterUtil
	{
		public static string GetLoadedImageFilter(global::Hnc.Controls.Manager.StringManager stringManager)
		{
			return default;
		}
	}

	public static partial class MathUtil
	{
		public static uint Max(uint value1, uint value2)
		{
			return System.Math.Max(value1, value2);
		}

		public static uint Min(uint value1, uint value2)
		{
			return System.Math.Min(value1, value2);
		}
	}

	public partial class NetfficeUtil
	{
		public static bool IsVisibleDramezaSpace(global::Hnc.Controls.Framework framework)
		{
			return default;
		}
	}

	public partial class NumberFormatManager
	{
		public static bool DoAction { get; set; }

		public static global::Hnc.Office.Util.NumberFormatManager.ObjectType objType { get; set; }

		public static string ChangeCountry()
		{
			return default;
		}

		public static global::Hnc.Controls.Widgets.NumberFormatControlSet GetControlSet()
		{
			return default;
		}

		public static string GetFormatString()
		{
			return default;
		}

		public static string GetSelectedCategoryFormatCode(int selectedIndex)
		{
			return default;
		}

		public static void UpdateControl(global::Hnc.Controls.Manager.StringManager stringManager, string formatCode, global::Hnc.Office.Util.NumberFormatManager.ObjectType objType)
		{
		}

		public enum ObjectType
		{
			Axis = 0,
			DataLabel = 1,
			DataSheet = 2,
			ChartAxis = 3,
			Charactor = 4,
			Paragraph = 5,
			TextBox = 6,
		}
	}

	public partial class OfficeUtil
	{
		public static string AssocQueryString(global::Hnc.Office.Util.OfficeUtil.AssocF flags, global::Hnc.Office.Util.OfficeUtil.AssocStr str, string strExt, string verb)
		{
			return default;
		}

		public static void DoBugBoard(global::Hnc.Controls.Engine controlEngine, string url)
		{
		}

		public static void DoHelp(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public static void DoHomepage(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public static void DoOnline(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public static void DoUserFeedback(global::Hnc.Controls.Engine controlEngine, string productVersion)
		{
		}

		public static bool OpenOfficeFile(global::Hnc.Controls.Engine controlEngine, string docType, int arg3, bool arg4, bool arg5)
		{
			return default;
		}

		public static void OpenPdfFile(global::Hnc.Controls.Engine controlEngine, string savePath)
		{
		}

		public enum AssocF
		{
			INIT_NOREMAPCLSID = 0,
		}

		public enum AssocStr
		{
			EXECUTABLE = 0,
		}
	}

	public static partial class ParameterSetUtil
	{
		public static global::Hnc.Controls.Widgets.ColorInfo ToColorInfo(global::HncParameterSetModule.HncParameterSet paraSet)
		{
			return default;
		}

		/// <summary>
		/// A colour comes as a set of its own, which the caller nests and disposes: a plain set.
		/// </summary>
		public static global::HncParameterSetModule.HncParameterSet ToColorParameterSet(global::Hnc.Controls.Widgets.ColorInfo colorInfo)
		{
			return new global::HncParameterSetModule.HncParameterSet(0);
		}

		public static global::Hnc.Controls.Widgets.ColorScheme ToColorScheme(this global::HncParameterSetModule.HncParameterSet paraSetTheme)
		{
			return default;
		}
	}

	public partial class ShapeEngineResSite
	{
		public ShapeEngineResSite(global::Hnc.Controls.Engine controlEngine)
		{
		}
	}

	public partial class TalkafeUtil
	{
		public static string TalkafeInstalled { get; set; }

		public static void DeleteTempFile()
		{
		}

		// The messenger is not installed here, so its key is not valid.
		public static global::Hnc.Controls.Widgets.Registry GetTalkafeRegistry()
		{
			return new global::Hnc.Controls.Widgets.Registry();
		}

		public static void InstallTalkafe(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public static void SendToTalkafe(global::Hnc.Controls.Engine controlEngine, string tempDocPath)
		{
		}
	}

	public partial class UIEngineResSite
	{
		public UIEngineResSite(global::Hnc.Controls.Engine controlEngine)
		{
		}
	}
}
