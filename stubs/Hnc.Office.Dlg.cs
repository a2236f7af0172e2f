// Stand-in for the vendor's Hnc.Office.Dlg namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Office.Dlg
{
	public partial class AboutDlg
	{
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
		public ChatBotWS(global::Hnc.Controls.Engine controlEngine)
			: base(controlEngine)
		{
		}

		public static void ChatBotCommand(global::Hnc.Controls.Engine engine, string commandName, string commandArgs)
		{
		}
	}

	public partial class CommCtrl
	{
		public CommCtrl(global::Hnc.Controls.Engine controlEngine, global::Hnc.Controls.CommCtrlProxy pProxy)
		{
		}
	}

	public partial class CommCtrlManager
	{
		public virtual global::Hnc.Controls.ICommCtrlCreater CommCtrlCreater { get; set; }

		public static global::Hnc.Office.Dlg.CommCtrlManager Instance { get; } = new global::Hnc.Office.Dlg.CommCtrlManager();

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
		public CommunicatorWS(global::Hnc.Controls.Engine controlEngine)
			: base(controlEngine)
		{
		}
	}

	public partial class ContentsDownloadDlg
	{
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

		public virtual global::System.Nullable<bool> ShowDialog()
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
			public LanguageSettingsDlg(global::Hnc.Controls.Engine engine)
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
	}

	public partial class ParameterSetDlg : global::Hnc.Controls.Views.Dialog
	{
		public ParameterSetDlg(global::Hnc.Controls.Engine engine, string uxXmlPath)
			: base(engine, uxXmlPath)
		{
		}

		public virtual bool IsDisposed { get; set; }

		public virtual bool IsModeless { get; set; }

		public virtual global::HncParameterSetModule.HncParameterSet Set { get; set; }

		public virtual void Close()
		{
		}

		protected virtual void Dispose(bool disposing)
		{
			this.IsDisposed = true;
		}

		public virtual void Dispose()
		{
			this.Dispose(true);
		}

		public virtual void Show()
		{
		}
	}

	public enum ParameterSetID
	{
		openpswd = 0,
		SET_SID_OFFICEABOUT = 1,
	}

	public partial class SymbolItems
	{
		private readonly global::System.Collections.Generic.List<string> items;

		public SymbolItems(global::Hnc.Controls.Engine controlEngine, global::System.Collections.Generic.List<string> items)
		{
			this.items = items;
		}

		public virtual int Count
		{
			get { return this.items == null ? 0 : this.items.Count; }
		}

		public virtual void Dispose()
		{
		}
	}

	public partial class WebQnADlg
	{
		public WebQnADlg(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public virtual void ShowDialog()
		{
		}
	}

	public partial interface IParameterSetConverter
	{
		global::HncParameterSetModule.HncParameterSet ToDlgSet(global::HncParameterSetModule.HncParameterSet engineSet);

		global::HncParameterSetModule.HncParameterSet ToEngineSet(global::HncParameterSetModule.HncParameterSet dlgSet);
	}
}
