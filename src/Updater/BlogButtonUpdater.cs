/*
 * Rebuilds the blog account parts of a menu on each update from the frame's account data, and
 * disables the entry in in-place OLE frames. Two separator-bounded sections are emptied. The
 * default section then gets one button for the current account, and the account section gets one
 * button per account, in reverse index order. With no accounts, each section gets a disabled
 * placeholder instead.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hwp.Dlg;

namespace Hwp.Updater
{
	/// <summary>
	/// 블로그 버튼 업데이터
	/// </summary>
	internal class BlogButtonUpdater : DisableOnlineSeviceUpdater
	{
		/// <summary>
		/// 액션 아이디를 초기화
		/// </summary>
		protected override void OnInitActionId() { ActionId = 34824; }

		/// <summary>
		/// 해당 UI가 활성화 되어야 하는지 판단
		/// </summary>
		protected override bool OnIsEnabled()
		{
			// The base check runs first, so in-place OLE only narrows what the base allows.
			if (!base.OnIsEnabled())
			{
				return false;
			}
			return (!(HwpApp.FrameManager.CurrentFrame.IsOleInPlace));
		}

		/// <summary>
		/// UI에 콜백을 호출 시켜준다.
		/// </summary>
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
			if (widget is MenuItemBase)
			{
				uint curIndex = 0;
				uint accountCount = 0;
				HwpFrameManager.Instance.Current.FrameProxy.GetBlogAccountIndexInfo(ref curIndex, ref accountCount);

				MenuItemBase miBlogAccountSetting = widget as MenuItemBase;
				Separator defaultAccountStart = miBlogAccountSetting.Find("IDC_Default_Account_Start") as Separator;
				Separator defaultAccountEnd = miBlogAccountSetting.Find("IDC_Default_Account_End") as Separator;

				int startIdx = miBlogAccountSetting.FindIndex(defaultAccountStart) + 1;
				int endIdx = miBlogAccountSetting.FindIndex(defaultAccountEnd);
				// Removing at the same index endIdx - startIdx times empties the section: with
				// startIdx 3 and endIdx 6, three items are removed.
				for (int i = startIdx; i < endIdx; i++)
				{
					miBlogAccountSetting.RemoveAt(startIdx);
				}
				if (accountCount == 0)
				{
					Button btn = new Button(widget.Engine);
					btn.Caption = HwpApp.StringManager.GetString("IDS_BLOG_MENU_NO_ACCOUNT");
					btn.IsEnabled = false;
					miBlogAccountSetting.Insert(startIdx, btn);
				}

				Separator start = miBlogAccountSetting.Find("IDC_Account_Start") as Separator;
				Separator end = miBlogAccountSetting.Find("IDC_Account_End") as Separator;

				// Looked up after the first section was changed, so the index reflects any insert
				// made there.
				int accountStartIdx = miBlogAccountSetting.FindIndex(start) + 1;
				endIdx = miBlogAccountSetting.FindIndex(end);
				for (int i = accountStartIdx; i < endIdx; i++)
				{
					miBlogAccountSetting.RemoveAt(accountStartIdx);
				}
				if (accountCount == 0)
				{
					Button btn = new Button(widget.Engine);
					btn.Caption = HwpApp.StringManager.GetString("IDS_BLOG_MENU_NO_ACCOUNT");
					btn.IsEnabled = false;
					miBlogAccountSetting.Insert(accountStartIdx, btn);
					// Returns before any account buttons are added, so the placeholder is all that
					// shows.
					return;
				}

				Button btnDefaultAccount = new Button(widget.Engine);
				string name = string.Empty;
				HwpFrameManager.Instance.Current.FrameProxy.GetBlogAccountName(ref name, curIndex);
				btnDefaultAccount.Caption = name;
				btnDefaultAccount.Id = VWidcDef.BlogAccountSettingId;
				miBlogAccountSetting.Insert(startIdx, btnDefaultAccount, WAssetDef.NameBlogAccountSetting);
				btnDefaultAccount.MaxWidth = 200;

				for (int i = 0; i < accountCount; ++i)
				{
					Button btnAccount = new Button(widget.Engine);
					string accountName = string.Empty;
					// Position i shows account accountCount - i - 1, so with 3 accounts the order
					// is 2, 1, 0; BlogAccountSettingUpdater matches positions against this order.
					HwpFrameManager.Instance.Current.FrameProxy.GetBlogAccountName(ref accountName, (uint)(accountCount - i - 1));
					btnAccount.Caption = accountName;
					btnAccount.Id = (i + 1) + VWidcDef.StrBlogItemBegin;
					btnAccount.MaxWidth = 200;
					// The +1 allows for the default button inserted at startIdx, which shifts the
					// later items by one when the default section comes before this one.
					miBlogAccountSetting.Insert(accountStartIdx + i + 1, btnAccount, WAssetDef.NameBlogAccountSetting);
				}
			}
		}
	}
}
