// Stand-in for the vendor's HwpEngineWrapper namespace: document proxy, document and translate manager moved here from Hnc.Controls (every caller imports HwpEngineWrapper); plain members that keep what they are given and answer plainly.
namespace HwpEngineWrapper
{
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

		public virtual global::HwpEngineWrapper.HwpTranslateManagerCli GetTranslateManager()
		{
			return default;
		}

		public virtual global::HwpEngineWrapper.HwpViewCon GetViewCon()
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

		public virtual global::HwpEngineWrapper.HwpDocProxy GetHwpDocument()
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
		ABST_PDF = 1,
	}

	[System.Flags]
	public enum SaveFlag : uint
	{
		ODAT_SAVEAS = 1,
		ODAT_ABSTRACT_PDF = 2,
		ODAT_ABSTRACT_MOBILE = 4,
		ODAT_ABSTRACT_MSWORD = 8,
		ODAT_SAVEAS_DRMDISTRIBUTE = 16,
		ODAT_SAVEAS_HUML = 32,
		ODAT_SAVEAS_EPUB = 64,
	}

	[System.Flags]
	public enum HwpOpenDocumentFlags : uint
	{
		ODF_COMPATIBLEFORMAT = 1,
	}
}
