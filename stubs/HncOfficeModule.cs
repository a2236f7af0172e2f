// Stand-in for the vendor's HncOfficeModule namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace HncOfficeModule
{
	public partial class AddonActionManagerProxy
	{
		public static int GetActionId(object aid)
		{
			return default;
		}

		public static int GetAddonActionIdStart()
		{
			return default;
		}
	}

	public partial class ClipboardManagerProxy
	{
		private static readonly global::HncOfficeModule.ClipboardManagerProxy instance = new global::HncOfficeModule.ClipboardManagerProxy();

		public static global::HncOfficeModule.ClipboardManagerProxy GetInstance()
		{
			return instance;
		}

		public virtual void DeleteAllItems()
		{
		}

		public virtual int GetItemCount()
		{
			return default;
		}

		public virtual void OpenItem(int index)
		{
		}
	}

	public partial class HncTranslatorSessionUIProxy
	{
		public virtual bool CheckValidSession()
		{
			return default;
		}

		public virtual bool IsLogined()
		{
			return default;
		}

		public virtual bool Login()
		{
			return default;
		}

		public virtual void Logout()
		{
		}

		public virtual void UpdateSession()
		{
		}
	}

	public partial interface IFrameAutomationSiteCli
	{
	}

	public partial class NetfficeDriveItemProxy
	{
		public virtual string GetUrlPath()
		{
			return default;
		}
	}

	public partial class NetfficeUtilProxy
	{
		public virtual int FileExists(string driveId, string filePath)
		{
			return default;
		}

		public virtual bool FindSessionByNetfficeDriveUrl()
		{
			return default;
		}

		public virtual string GetAccountName()
		{
			return default;
		}

		public virtual global::HncOfficeModule.NetfficeDriveItemProxy GetNetfficeDriveRootItem()
		{
			return default;
		}

		public virtual string GetNetfficeDriveUrl()
		{
			return default;
		}

		public virtual bool InitProtocolModule()
		{
			return default;
		}

		public virtual bool IsConfigExist(string configName, string configPath)
		{
			return default;
		}

		public virtual int IsSessionValid()
		{
			return default;
		}

		public virtual bool IsUsable()
		{
			return default;
		}

		public virtual bool IsUsable(string messageKey)
		{
			return default;
		}

		public virtual void NetfficeLogout()
		{
		}
	}

	public partial class ScreenShotUtil
	{
		public static System.IntPtr CreateWindowScreenShot(System.IntPtr hWnd)
		{
			return default;
		}

		public static global::System.Collections.Generic.IList<global::System.Collections.Generic.KeyValuePair<string, System.IntPtr>> EnumWindows()
		{
			return new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, System.IntPtr>>();
		}
	}
}
