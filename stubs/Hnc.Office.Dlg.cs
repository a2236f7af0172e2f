// Stand-in for the vendor's Hnc.Office.Dlg namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Office.Dlg
{
	public partial class AboutDlg
	{
		public AboutDlg()
		{
		}

		public AboutDlg(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public virtual global::HncParameterSetModule.HncParameterSet Set { get; set; }

		public virtual global::System.Nullable<bool> ShowDialog()
		{
			return default;
		}
	}

	public partial class ChatBotWS : global::Hnc.Controls.Views.WorkspaceItem
	{
		public ChatBotWS()
		{
		}

		public ChatBotWS(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public static void ChatBotCommand(global::Hnc.Controls.Engine engine, string commandName, string commandArgs)
		{
		}
	}

	public partial class CommCtrl
	{
		public CommCtrl()
		{
		}

		public CommCtrl(global::Hnc.Controls.Engine controlEngine, global::Hnc.Controls.CommCtrlProxy pProxy)
		{
		}
	}

	public partial class CommCtrlManager
	{
		public virtual object CommCtrlCreater { get; set; }

		public static global::Hnc.Office.Dlg.CommCtrlManager Instance { get; set; }

		public virtual bool IsCommunicating()
		{
			return default;
		}

		public virtual void MsgCommunicatingNetfficeLogin()
		{
		}

		public virtual void MsgCommunicatingNetfficeLogout()
		{
		}
	}

	public partial class CommunicatorWS : global::Hnc.Controls.Views.WorkspaceItem
	{
		public CommunicatorWS()
		{
		}

		public CommunicatorWS(global::Hnc.Controls.Engine controlEngine)
		{
		}
	}

	public partial class ContentsDownloadDlg
	{
		public ContentsDownloadDlg()
		{
		}

		public ContentsDownloadDlg(global::Hnc.Controls.Engine engine)
		{
		}

		public virtual string savePath { get; set; }

		public static bool IsUsable()
		{
			return default;
		}

		public virtual void OnComplateDownload(global::System.Collections.Generic.IList<global::Hnc.Controls.Item> items)
		{
		}

		public virtual void ShowDialog()
		{
		}
	}

	public partial class NetfficeLoginWebViewDlg
	{
		public NetfficeLoginWebViewDlg()
		{
		}

		public NetfficeLoginWebViewDlg(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public virtual void Dispose()
		{
		}

		public static bool IsUsable()
		{
			return default;
		}

		public virtual bool ShowDialog()
		{
			return default;
		}
	}

	public partial class OcrConversionSettingsDlg
	{
		public enum Type
		{
			ToHwp = 0,
			JustLanguageCode = 1,
		}
	}

	public partial class Other_Dlg
	{
		public partial class LanguageSettingsDlg
		{
			public LanguageSettingsDlg()
			{
			}

			public LanguageSettingsDlg(object engine)
			{
			}

			public virtual void ShowDialog()
			{
			}
		}
	}

	public enum ParameterItemID
	{
		PRODUCT_LOGO_IMAGE_PATH = 0,
		PRODUCT_FULL_NAME = 1,
		PRODUCT_SHORT_NAME = 2,
		PRODUCT_VERSION = 3,
		PRODUCT_VERSION_FULL = 4,
		PRODUCT_FULL_NAME_FOLDER = 5,
		PRODUCT_SHORT_NAME_FOLDER = 6,
		PRODUCT_VERSION_FOLDER = 7,
		PRODUCT_VERSION_FULL_FOLDER = 8,
		COMPANY_NAME_FOLDER = 9,
		COPY_RIGHT_FOLDER = 10,
		FOOTER_TEXT_FOLDER = 11,
		FORMAT_STYLE_TARGET_STYLE = 12,
		FORMAT_STYLE_CUR_NAME = 13,
	}

	public partial class ParameterSetDlg
	{
		public ParameterSetDlg()
		{
		}

		public ParameterSetDlg(global::Hnc.Controls.Engine engine, string arg2)
		{
		}

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual bool IsDisposed { get; set; }

		public virtual bool IsModeless { get; set; }

		public virtual global::HncParameterSetModule.HncParameterSet Set { get; set; }

		public virtual void Close()
		{
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual object Find(string arg1)
		{
			return default;
		}

		public virtual void LoadOrgList(global::Hnc.Controls.Widgets.List orgFontList, int comboIdx)
		{
		}

		public virtual void Show()
		{
		}

		public virtual bool ShowDialog()
		{
			return default;
		}
	}

	public enum ParameterSetID
	{
		openpswd = 0,
		SET_SID_OFFICEABOUT = 1,
		SET_SID_PARA_BACK = 2,
		SET_SID_FORMATSTYLE = 3,
	}

	public partial class SymbolItems
	{
		public SymbolItems()
		{
		}

		public SymbolItems(global::Hnc.Controls.Engine controlEngine, global::System.Collections.Generic.List<string> items)
		{
		}

		public virtual int Count { get; set; }

		public virtual void Dispose()
		{
		}
	}

	public partial class WebQnADlg
	{
		public WebQnADlg()
		{
		}

		public WebQnADlg(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public virtual void ShowDialog()
		{
		}
	}
}
