/*
 * Drives a translation workspace panel: it wires up its buttons, lists and language combos once
 * initialized, asks the document's translate manager to initialize when the panel first becomes
 * visible, and then reacts to the manager's callbacks to update progress, remaining counts and
 * button state. The manager reaches the panel through the updater interface, and most callbacks
 * push UI work onto the application dispatcher rather than touching controls directly. Login,
 * session checks and logout are handled through the session proxy and the Netffice utility proxy.
 * Errors are stored in lastError and reported later by LastError, which shows each one once and
 * then clears it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Configuration;
using System.Data;
using System.Text;
using System.IO;

using System.Diagnostics;

using HwpEngineWrapper;

using Hnc.Office.Util;
using Hnc.Office.Dlg;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hwp.Updater;

using HncOfficeModule;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp
{
    internal class TranslateWS : WorkspaceItem, IHwpTranslateUpdaterCli
    {
		#region Const	
		/// <summary>
		/// Status codes kept in lastStatus; INIT also marks that the manager still needs
		/// initializing the next time the panel is shown, and FAIL makes LastError show the
		/// internet error message.
		/// </summary>
		private const int HWPTRANS_STATUS_INIT			= 0;
		private const int HWPTRANS_STATUS_NONE			= 1;
		private const int HWPTRANS_STATUS_ABORT			= 2;
		private const int HWPTRANS_STATUS_TRANSLATING	= 3;
		private const int HWPTRANS_STATUS_REMAINED		= 4;
		private const int HWPTRANS_STATUS_MODIFIED		= 5;
		private const int HWPTRANS_STATUS_APPLY			= 6;
		private const int HWPTRANS_STATUS_FAIL			= 7;
		private const int HWPTRANS_STATUS_ENDED			= 8;

		//// 무료 번역 횟수 초과
		//// Daily 이용량 초과
		private const int HNC_TRANSLATOR_TRANS_EXCEED_DAILY_LIMIT_AMOUNT = 211;

		//// charged 번역 횟수 초과
		private const int HNC_TRANSLATOR_TRANS_EXCEED_CHARGED_AMOUNT     = 212;

		#endregion // Const

		#region Control
		private Progress translateProgress;
        private Label translateStateLabel;
        private Label translateRemain;
        private Label translateRemainPaid;
        private Button translateBtn;
        private Button stopBtn;
        private Button translateAccountBtn;
        private Button translateLoginBtn;
        private Button translatePrevViewBtn;
        private Button translateChargeNoticeBtn;
		/// <summary>
		/// Item lists in a fixed order (body, header, footer, text box, comment, footnote, endnote,
		/// table); OnTranslateEnd searches them in this order and UnSelectAllList clears them.
		/// </summary>
		private List<List> translateLists = new List<List>();
		#endregion // Control

		#region Property
		private HwpFrame Frame { get; set; }
        private HwpTranslateManagerCli translateManagerCli;
        private Combo docLanguage;
        private Combo transLanguage;
		/// <summary>
		/// Replaced by the constructor with INIT, then set from the manager's result in
		/// OnTranslateInitialized, and reset to INIT whenever the panel is hidden.
		/// </summary>
		private int  lastStatus = HWPTRANS_STATUS_NONE;
		/// <summary>
		/// Pending error code; set by callbacks or session checks, and consumed and cleared by
		/// LastError.
		/// </summary>
		private int  lastError;
		private HncOfficeModule.HncTranslatorSessionUIProxy translatorSessionUIProxy;
		private bool disposed;
		#endregion // Property

		public TranslateWS(): base(HwpApp.ControlEngine)
		{
			Initialized		+= OnInitialized;
            VisibilityChanged += OnVisibilityChanged;

			// INIT lets OnVisibilityChanged run the manager's Initialize the first time the panel
			// is shown.
			lastStatus = HWPTRANS_STATUS_INIT;
		}

		public override void Update(int flag)
		{
			
			// A hidden panel ignores updates; OnVisibilityChanged catches it up when it becomes
			// visible again.
			if (Visibility != AttrType.Visibility.Visible)
				return;

			base	.Update(flag);

			// Any of these three flag bits triggers a queued refresh of the account, login,
			// preview and remain controls.
			if (Hwp.Updater.UpdateFlag.IsContainExceptAll(flag, 2048)	||
				Hwp.Updater.UpdateFlag.IsContainExceptAll(flag, 4096)	||
				Hwp.Updater.UpdateFlag.IsContainExceptAll(flag, 8192)	)
			{
				UpdateControl();
			}

			// Flag bit 1 throws away the manager's items and rebuilds them from the active
			// document, hiding the progress bar; every other update instead reports any pending
			// error.
			if (Hwp.Updater.UpdateFlag.IsContainExceptAll(flag, 1))
			{
				translateManagerCli.ClearItem();
				RebuildTranslateItem();
				SetProgressValue(0, false);
			}
			else
				LastError();
		}

        /// <summary>
        /// Hides and zeroes the progress bar, resets the manager, then queues a control refresh.
        /// </summary>
        public void Reset()
        {
            SetProgressValue(0, false);
			translateManagerCli.Reset();
            UpdateControl();
        }

        /// <summary>
        /// Holds the source language chosen by the last ExchangeTranslateLanguage; written there
        /// only.
        /// </summary>
        public string LastTranslateLanguage
        {
            get;
            set;
        }

        /// <summary>
        /// Clears the selection in every item list except exceptList, so at most that one list
        /// keeps a selected row.
        /// </summary>
        public void UnSelectAllList(List exceptList)
        {
            foreach (List list in translateLists)
            {
                if (list != exceptList)
                {
                    list.SelectedIndex = -1;
                }
            }
        }


        /// <summary>
        /// Resolves the owning frame, looks up every named control, attaches handlers and takes the
        /// translate manager of the active document. The lists and buttons are used without null
        /// checks, so they must exist in the layout.
        /// </summary>
        private void OnInitialized(object sender, EventArgs e)
        {
            this.Frame = HwpFrameManager.Instance.Get(this.WorkspaceManager.frameWindow);

            translatorSessionUIProxy = new HncOfficeModule.HncTranslatorSessionUIProxy();

			translateProgress			= Find("IDC_TranslateProgress", true) as Progress;
			if(null != translateProgress)
				translateProgress.ValueChanged += translateProgress_ValueChanged;
			translateStateLabel			= Find("IDC_TranslateStateLabel", true) as Label;
			translateRemain				= Find("IDC_TranslateRemain", true) as Label;
			translateRemainPaid			= Find("IDC_TranslateRemainPaid", true) as Label;
            translateBtn				= Find("IDC_Translate", true) as Button;
            stopBtn						= Find("IDC_TranslateStop", true) as Button;
			translateAccountBtn			= Find("IDC_TranslateAccount", true) as Button;
            translateLoginBtn			= Find("IDC_TranslateCharged", true) as Button;
			translatePrevViewBtn		= Find("IDC_TranslatePrevView", true) as Button;
            translateChargeNoticeBtn	= Find("IDC_TranslateChargeNotice", true) as Button;

			List translateBodyList		= Find("IDC_ListTranslateBody", true) as List;
            translateLists.Add(translateBodyList);
			List translateHeaderList	= Find("IDC_ListTranslateHeader", true) as List;
            translateLists.Add(translateHeaderList);
			List translateFooterList	= Find("IDC_ListTranslateFooter", true) as List;
            translateLists.Add(translateFooterList);
			List translateTextBoxList	= Find("IDC_ListTranslateTextBox", true) as List;
            translateLists.Add(translateTextBoxList);
			List translateCommentList	= Find("IDC_ListTranslateComment", true) as List;
            translateLists.Add(translateCommentList);
			List translateFootNoteList	= Find("IDC_ListTranslateFootNote", true) as List;
            translateLists.Add(translateFootNoteList);
			List translateEndNoteList	= Find("IDC_ListTranslateEndNote", true) as List;
            translateLists.Add(translateEndNoteList);
			List translateTableList		= Find("IDC_ListTranslateTable", true) as List;
            translateLists.Add(translateTableList);

            docLanguage			= Find("IDC_DOCUMENT_LANGUAGE", true) as Combo;
            transLanguage		= Find("IDC_TRANSLATE_LANGUAGE", true) as Combo;

            // Every item list opens the same translate context menu.
            foreach (List list in translateLists)
            {
                list.ExecuteContextMenu += list_ExecuteContextMenu;
            }
      
            translateAccountBtn.SubmenuOpend	+= OnSubmenuOpendTranslateAccount;
            translateAccountBtn.Commanding		+= OnTranslateAccount;
            translateLoginBtn.Commanding		+= OnTranslateLogin;
			translatePrevViewBtn.Commanding		+= OnTranslatePrevView;
            translateChargeNoticeBtn.Commanding += OnTranslateChargeNotice;

 			// The free remain label starts empty; UpdateRemain relies on this to force a full
 			// caption fill the first time.
 			translateRemain.Caption		= "";
			HwpDocProxy hwp				= this.Frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
           	translateManagerCli			= hwp.GetTranslateManager();

			// With online service disabled, the remain label is left visible and only the manager
			// reference is set.
			if(Engine.Framework.IsOption("DisableOnlineService"))
				return;

			if(translateManagerCli.IsServiceInfoFlags(2))
				translateRemain.Visibility = AttrType.Visibility.Collapse;
        }


		/// <summary>
		/// Before the account submenu opens, refreshes the session; a logged-in but no longer valid
		/// session reports error 213 and is logged out of both the space config and Netffice before
		/// the buttons are refreshed.
		/// </summary>
		private void OnSubmenuOpendTranslateAccount(object sender, EventArgs e)
		{
			translatorSessionUIProxy.UpdateSession();

			if(translatorSessionUIProxy.IsLogined() )
			{
				//// 체크 결과, 만료되었다면 로그 아웃한다.
				if( !translatorSessionUIProxy.CheckValidSession() )
				{
					lastError				= 213;
					LastError();

					NetfficeUtilProxy netfficeUtilProxy = new HncOfficeModule.NetfficeUtilProxy();

					// If the Netffice proxy cannot be used or its protocol module fails to start,
					// the expired session is left in place and the button state is not refreshed.
					if( !netfficeUtilProxy.IsUsable() ) 
						return;	

					if( !netfficeUtilProxy.InitProtocolModule() )
						return;	

					// Logout
					HncSpaceConfigUtil.Logout( HwpApp.ControlEngine );
					netfficeUtilProxy.NetfficeLogout();

					// Activate 
					translatorSessionUIProxy.Logout();
					UpdateButtons();
				}
			}
		}

        private void OnTranslateChargeNotice(object sender, EventArgs e)
        {
			// Opens a fixed service introduction page through the shell with a fixed executable.
			ShellExecute( "IEXPLORE.EXE", "https://translate.example/content/service/service_intro.php" );
        }

        /// <summary>
        /// Opens the translation result file with the application associated with its extension;
        /// nothing happens when the manager gives no path.
        /// </summary>
        private void OnTranslatePrevView(object sender, EventArgs e)
        {
			string translateResultFilePath = translateManagerCli.GetTranslateResultFilePath();

			if( string.IsNullOrEmpty( translateResultFilePath ) )
				return;

			string strExt			= System.IO.Path.GetExtension( translateResultFilePath );
            // Looks up the executable registered for the extension's open verb; the path is quoted
            // so spaces survive as one argument.
            string strAssocApp		= OfficeUtil.AssocQueryString( OfficeUtil.AssocF.INIT_NOREMAPCLSID, OfficeUtil.AssocStr.EXECUTABLE, strExt, "open");
			
			ShellExecute( strAssocApp, "\"" + translateResultFilePath + "\"" );
        }

		/*
			번역 계정 - 로그인 하기 ( charged 로그인 )
		*/
        private void OnTranslateLogin(object sender, EventArgs e)
        {

			// Three outcomes: an expired session is logged out as in
			// OnSubmenuOpendTranslateAccount, a valid session opens the charge page, and no
			// session runs Login.
			translatorSessionUIProxy.UpdateSession();

			if( translatorSessionUIProxy.IsLogined() )
			{
				//// 체크 결과, 만료되었다면 로그 아웃한다.
				if( !translatorSessionUIProxy.CheckValidSession() )
				{
					lastError				= 213;
					LastError();

					NetfficeUtilProxy netfficeUtilProxy = new HncOfficeModule.NetfficeUtilProxy();

					if( !netfficeUtilProxy.IsUsable() ) 
						return;	

					if( !netfficeUtilProxy.InitProtocolModule() )
						return;	

					// Logout
					HncSpaceConfigUtil.Logout( HwpApp.ControlEngine );
					netfficeUtilProxy.NetfficeLogout();

					// Activate 
					translatorSessionUIProxy.Logout();
					UpdateButtons();
				}
				//// 로그인 되어 있다면 충전 웹 페이지로 넘어간다.
				else
				{
					string serverUrl	= "";

					// Selector 2 is passed to GetServerURL, the same call that LastError uses for
					// the charge page; the URL is then opened through the shell.
					translateManagerCli.GetServerURL( ref serverUrl, 2 );

					ShellExecute( "IEXPLORE.EXE", serverUrl );
				}
			}
			//// 로그인 되어 있지 않다면 로그인 한다.			
			else		
			{
				Login();
				UpdateControl();
			}
        }

		/*
			사용자 계정 - charged , daily
		*/
        private void OnTranslateAccount(object sender, EventArgs e)
        {
			if(	translateManagerCli.IsLogined() )
			{
				if( translateManagerCli.CheckValidSession() )
				{
				}
				else
				{
					LastError();
					UpdateControl();
				}
			}
			else
			{
				Login();
				UpdateControl();
			}
		}

		#region Login
        /// <summary>
        /// Not logged in: shows the modal web login dialog, downloads space configs when they exist
        /// on the server, logs in the translator session, then reloads settings and remaining
        /// counts. Already logged in: reports the pending error if the session is invalid,
        /// otherwise reloads settings.
        /// </summary>
        private void Login()
        {
			if( !translateManagerCli.IsLogined() )
			{
				// Quietly returns when the web login dialog cannot be used; no error is recorded.
				if( !NetfficeLoginWebViewDlg.IsUsable() )
					return;				

				NetfficeLoginWebViewDlg netfficeLoginWebViewDlg = new NetfficeLoginWebViewDlg( HwpApp.ControlEngine );
				////	로그인 창이 떴을때 다른 워크 스페이스 로 이동하는 경우가 발생함.
				////	로그인 하기 전에는 다른 워크스페이스에 대한 접근을 막기 위해 로그인창은 모달 로 표시함
				if( true == netfficeLoginWebViewDlg.ShowDialog() ) 
				{	//// Netffice Login 정보 체크 및 수정
					
					NetfficeUtilProxy netfficeUtilProxy = new HncOfficeModule.NetfficeUtilProxy();

					// The config path is built from the engine's version name, for example
					// "Windows/<version>/Configs.zip".
					if( netfficeUtilProxy.IsConfigExist( "HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwpApp.ControlEngine.PathManager.VersionName)) )
					{
						HncSpaceConfigUtil.DownloadConfigs( HwpApp.ControlEngine );
					}

					//// 번역 Charged 로그인 진행
					if( !translatorSessionUIProxy.Login() )
					{
						// A failed translator login stops before LoadSetting, so the remaining
						// counts are not refreshed.
						return;
					}

					LoadSetting();
				}
			}
			else
			{
				//// 체크 결과, 만료되었다면 로그 아웃한다.
				if( !translateManagerCli.CheckValidSession() )
				{
					LastError();
					return;
				}

				LoadSetting();
			}
        }

		#endregion // Login


        /// <summary>
        /// Starts a process through the shell with the open verb, passing url as its command line
        /// arguments; Process.Start exceptions are not caught here.
        /// </summary>
        private void ShellExecute(string filename, string url)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.UseShellExecute = true;
            psi.Verb = "open";
            psi.FileName = filename;
            psi.Arguments = url;
            Process.Start(psi);
        }


		#region Translate Handling

		/// <summary>
		/// Shows progress as an integer percentage of the range: with Min 0, Max 11 and Cur 5, 500
		/// / 11 gives "45%". Integer division truncates, and reaching Cur equal to Max shows 100%.
		/// </summary>
		private void translateProgress_ValueChanged(object sender, RoutedEventArgs e)
		{
			if(null != translateStateLabel)
				translateStateLabel.Caption = ((int)((translateProgress.Cur * 100) / (translateProgress.Max - translateProgress.Min))).ToString() + "%";
		}

		/// <summary>
		/// Checks web reachability using the Netffice drive URL; on CannotCheckWeb it warns about a
		/// network failure, on DisableWeb it returns false without its own message, and any other
		/// state counts as reachable.
		/// </summary>
		private bool CheckEnableWeb()
		{
			////	NETFFICE - 윈도우 공유폴더 경로
			NetfficeUtilProxy netfficeUtilProxy = new HncOfficeModule.NetfficeUtilProxy();

			EnableWebState enableWebState = HelpUtil.CheckEnableWeb(Engine, netfficeUtilProxy.GetNetfficeDriveUrl(), "IDS_InternetCheck", "IDS_AppName", true);

			if (enableWebState == EnableWebState.CannotCheckWeb)
			{
				string str = Engine.StringManager.GetString("IDS_TRANS_STATUS_NETWORK_CONNECTION_FAILED", false);

				Engine.Framework.WarningMessage(str, Engine.StringManager.AppName);
				return false;
			}
			else if (enableWebState == EnableWebState.DisableWeb)
			{
				return false;
			}

			return true;
		}

        /// <summary>
        /// On show, initializes the manager only once per visible period: when the document
        /// language combo is still empty and the status is INIT. On hide, saves the selected
        /// document and target languages and sets the status back to INIT.
        /// </summary>
        private void OnVisibilityChanged(object sender, EventArgs e)
        {
            WorkspaceItem ws = sender as WorkspaceItem;
            if(ws.VisibilityStatus == AttrType.Visibility.Visible)
            {

                // Without web access the panel stays uninitialized, so the next show tries again.
                if (CheckEnableWeb() == false)
                {
                    return;
                }

                if (this.docLanguage.ItemsCount == 0 && lastStatus == HWPTRANS_STATUS_INIT )
                {
					// Initialization is asynchronous from this side; results come back through
					// OnTranslateInitialized.
					translateManagerCli.Initialize( this );
                    UpdateButtons();
                }
            }
            else
            {
                if (this.docLanguage.ItemsCount != 0)
                {
                    // The language code is kept in the item data; a missing or non-string entry is
                    // not saved.
                    string saveIndex = docLanguage.GetItemData(docLanguage.SelectedIndex) as string;
					if(null != saveIndex )
						HwpApp.RecentManager.SaveTranslateLanguage("Document", saveIndex);
                }

                if (this.transLanguage.ItemsCount != 0)
                {
                    string saveTransIndex = transLanguage.GetItemData(transLanguage.SelectedIndex) as string;
					if(null != saveTransIndex )
						HwpApp.RecentManager.SaveTranslateLanguage("Translate", saveTransIndex);
                }

                // Returning to INIT lets the next show run initialization again if the combo is
                // still empty.
                this.lastStatus = HWPTRANS_STATUS_INIT;
            }
        }

        private void list_ExecuteContextMenu(object sender, EventArgs e)
        {
            ContextMenu cmenu = HwpApp.ContextMenuManager.Load("IDC_Translate", true);
            if (cmenu == null) return;

            // The sending list serves both as owner and as placement target of the menu.
            Widget w = sender as Widget;
            HwpApp.ContextMenuManager.Open(cmenu, w, w);
        }

		/// <summary>
		/// Takes the manager again from the currently active document before rebuilding, so items
		/// follow a change of active view.
		/// </summary>
		private void RebuildTranslateItem()
		{
			HwpDocProxy hwp				= this.Frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
           	translateManagerCli			= hwp.GetTranslateManager();

            translateManagerCli.RebuildTranslateItem( this );
        }

		/// <summary>
		/// Progress update that also shows the bar; values only move forward in this mode.
		/// </summary>
		private void SetProgressValue(int value)
		{
			SetProgressValue(value, true);
		}

		/// <summary>
		/// Queued on the UI dispatcher at Input priority. With isShow true, Cur only rises: if Cur
		/// is 7, a value of 5 is ignored and 9 is taken. With isShow false, Cur is set
		/// unconditionally (used to reset to 0) and the bar and label are hidden.
		/// </summary>
		private void SetProgressValue(int value, bool isShow)
		{

			System.Windows.Application.Current.Dispatcher.BeginInvoke(
				new Action(() =>
						   {
								if( !isShow || (translateProgress.Cur < value) )
									this.translateProgress.Cur = value;

								if(true == isShow)
								{
									this.translateStateLabel.Visibility = this.translateProgress.Visibility = AttrType.Visibility.Visible;
								}
								else
								{
									this.translateStateLabel.Visibility = this.translateProgress.Visibility = AttrType.Visibility.Hide;
								}
						   }),System.Windows.Threading.DispatcherPriority.Input, null);
		}

		/// <summary>
		/// Sets the range on the UI dispatcher; OnTranslateStart queues it before the first value
		/// so the percentage uses the new bounds.
		/// </summary>
		private void SetProgressRange(int min, int max)
		{
			System.Windows.Application.Current.Dispatcher.BeginInvoke(
				new Action(() =>
				{
						this.translateProgress.Min = min;
						this.translateProgress.Max = max;
				}), System.Windows.Threading.DispatcherPriority.Input, null);
		}

        /// <summary>
        /// Reads the current, total and charged remaining counts on the UI dispatcher and writes
        /// them to the right label. With service flag 2 and a login, the paid label shows the
        /// charged count and the free label gets the counts; without login the paid label gets the
        /// counts and the free label is collapsed. Without flag 2 the free label always gets them.
        /// </summary>
        public void UpdateRemain(bool chargedOnly = false)
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    int remain = translateManagerCli.GetRemainCount();
                    int totalRemain = translateManagerCli.GetTotalRemainCount();
					int totalRemainCharged = translateManagerCli.GetChargedRemainCount();

					Label remainLabel = null;

                    if (translateManagerCli.IsServiceInfoFlags(2))
                    {
						if( translateManagerCli.IsLogined() )
						{
							remainLabel = translateRemain;

							//// charged 남은 횟수
							translateRemainPaid.Caption	= string.Format(HwpApp.StringManager.GetFormatString("IDS_TranslateRemainFormatService"), string.Format("{0:N0}", totalRemainCharged));
							//// 무료 번역 남은 횟수
							if( translateRemain.Visibility != AttrType.Visibility.Visible )
							{
								translateRemain.Visibility = AttrType.Visibility.Visible;
							}

							// An empty free label has never been filled, so chargedOnly is
							// overridden to make sure its caption is set now.
							if(translateRemain.Caption == null || translateRemain.Caption.Length == 0)
							{
								chargedOnly = false;
							}
						}
						else
						{
							remainLabel	= translateRemainPaid;	
							translateRemain.Visibility = AttrType.Visibility.Collapse;
						}
                    }
                    else
                    {
                        remainLabel = translateRemain;
                    }

                    // chargedOnly skips the remain/total caption; only the charged caption above
                    // is refreshed.
                    if( !chargedOnly )
                    {
						// Remaining and total differ: both are shown, for example 1,234 of 5,000;
						// when equal only the total is shown. Counts use N0 grouping.
						if (remain != totalRemain)
						{
							remainLabel.Caption = string.Format(HwpApp.StringManager.GetFormatString("IDS_TranslateRemainFormat"), string.Format("{0:N0}", remain), string.Format("{0:N0}", totalRemain));
						}
						else
						{
							remainLabel.Caption = string.Format(HwpApp.StringManager.GetFormatString("IDS_TranslateTotalRemainFormat"), string.Format("{0:N0}", totalRemain));
						}
                    }
                    
                }),System.Windows.Threading.DispatcherPriority.Input, null);
        }

        /// <summary>
        /// Refreshes account menu, login button, preview button and remaining counts in that order,
        /// then runs Update with flag 32.
        /// </summary>
        private void UpdateButtons()
        {
            UpdateAccount();
            UpdateLogin();
			UpdatePrevView();
            UpdateRemain();
			Update(32);
        }

        /// <summary>
        /// Defers UpdateButtons to the UI dispatcher at Input priority, so it can be called from
        /// any callback.
        /// </summary>
        private void UpdateControl()
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    UpdateButtons();
                }),System.Windows.Threading.DispatcherPriority.Input, null);	
		}

        /// <summary>
        /// Without service flag 2 the account button is hidden. Logged in, it shows the account
        /// name and fills the submenu once; logged out, it clears the submenu and shows the default
        /// caption.
        /// </summary>
        private void UpdateAccount()
        {

			if(!translateManagerCli.IsServiceInfoFlags(2))
			{
				translateAccountBtn.Visibility = AttrType.Visibility.Hide;	
				return;
			}

			translatorSessionUIProxy.UpdateSession();

			if( translatorSessionUIProxy.IsLogined() )
			{
				string account = "";
				translateManagerCli.GetUserAccount(ref account);
				translateAccountBtn.ToolTip = translateAccountBtn.Caption = account;
				translateAccountBtn.ButtonStyle = ButtonStyle.Checked;

                // The submenu is only built when empty, so repeated refreshes do not duplicate
                // entries; logging out clears it so the next login rebuilds it.
                if (translateAccountBtn.Children.Count < 1)
                {
                    translateAccountBtn.Add("TranslateAccountLabel", "TranslateAccountLabel", null, null);
                    translateAccountBtn.Add(HwpApp.ControlEngine.StringManager.GetString("IDS_TranslateAccountSetting", false), "TranslateAccountSetting", null, "A");

					//charged 의 경우
					if(translateManagerCli.IsServiceInfoFlags(4))
					{
						translateAccountBtn.Add(new Separator(HwpApp.ControlEngine), "");
						translateAccountBtn.Add(HwpApp.ControlEngine.StringManager.GetString("IDS_TranslateExpert", false), "TranslateExpert", null, "E");
					}

                    translateAccountBtn.Add(new Separator(HwpApp.ControlEngine), "");
                    translateAccountBtn.Add(HwpApp.ControlEngine.StringManager.GetString("IDS_TranslateRemainRefresh", false), "TranslateRemainRefresh", null, "R");
                    translateAccountBtn.Add(new Separator(HwpApp.ControlEngine), "");
                    translateAccountBtn.Add(HwpApp.ControlEngine.StringManager.GetString("IDS_TranslateLogout", false), "TranslateLogout", null,"L");
                }

			}
			else
			{
				translateAccountBtn.ButtonStyle	= ButtonStyle.Default;
				translateAccountBtn.Clear();
				translateAccountBtn.ToolTip = translateAccountBtn.Caption = HwpApp.ControlEngine.StringManager.GetString("IDS_TranslateAccount", false);
			}
        }

		/// <summary>
		/// Without service flag 2 the login button is collapsed; otherwise its caption and tooltip
		/// depend on whether the session proxy reports a login.
		/// </summary>
		private void UpdateLogin()
		{
			//// charged 서비스가 아닌 경우 로그인 버튼을 표시하지 않음
			if( !translateManagerCli.IsServiceInfoFlags(2) )
			{
				translateLoginBtn.Visibility	= AttrType.Visibility.Collapse;
				return;
			}

			translateLoginBtn.Visibility		= AttrType.Visibility.Visible;

			string tip = string.Empty;

			translatorSessionUIProxy.UpdateSession();

			if( translatorSessionUIProxy.IsLogined() )
			{
				tip				= "IDS_TranslateRemainFormatAdd";
			}
			else
			{
				tip				= "IDS_TranslateAccount";
			}

			if( !string.IsNullOrEmpty( tip ) )
				translateLoginBtn.ToolTip = translateLoginBtn.Caption = HwpApp.ControlEngine.StringManager.GetString(tip, false);
		}

		/// <summary>
		/// The preview button is enabled only while the result file path points to an existing
		/// file; File.Exists returns false for a null or empty path.
		/// </summary>
		private void UpdatePrevView()
		{
			string translateResultFilePath = translateManagerCli.GetTranslateResultFilePath();
			bool pdfExist = File.Exists( translateResultFilePath );
			translatePrevViewBtn.IsEnabled = pdfExist;
		}


        /// <summary>
        /// Swaps the translate and stop buttons on the UI dispatcher so exactly one of them is
        /// visible.
        /// </summary>
        private void SetTranslateState(bool isTranslating)
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    if (isTranslating == true)
                    {
                        this.translateBtn.Visibility = AttrType.Visibility.Collapse;
                        this.stopBtn.Visibility = AttrType.Visibility.Visible;
                    }
                    else
                    {
                        this.translateBtn.Visibility = AttrType.Visibility.Visible;
                        this.stopBtn.Visibility = AttrType.Visibility.Collapse;
                    }
                }),System.Windows.Threading.DispatcherPriority.Input, null);
        }
        
		#endregion

		#region Setting

		/// <summary>
		/// Reloads the manager's settings before the counts, so UpdateRemain reads fresh values.
		/// </summary>
		public void LoadSetting(bool chargedOnly = false)
        {
			translateManagerCli.LoadSetting();
            UpdateRemain(chargedOnly);
        }

        /// <summary>
        /// Shows and clears a pending error first, then the internet failure message when
        /// lastStatus is FAIL. Clearing before any dialog means an error is shown once, even if the
        /// dialog triggers more updates.
        /// </summary>
        public void LastError()
        {
			string	error = "";
            if ( lastError != 0)
            {
				//// 진단 오류를 보여준 후, 0으로 초기화함
				int oldError		= lastError;
				translateManagerCli.LoadSetting();


				lastError			= 0;

				// The message text for the code comes from the manager's resources.
				translateManagerCli.GetTranslateResource( oldError, ref error );

				switch( oldError )
				{
					// With service flag 2, a Yes answer (6, the Win32 result for Yes) starts
					// Login; without the flag the case falls through to the generic warning below.
					case HNC_TRANSLATOR_TRANS_EXCEED_DAILY_LIMIT_AMOUNT:	// 무료 번역 횟수 초과
					{
						if( translateManagerCli.IsServiceInfoFlags(2) )
						{	
							int ret = HwpApp.Framework.WarningMessage( error, "", (int)(System.Windows.Forms.MessageBoxButtons.YesNo));
							if(ret == 6 )
							{
								Login();
								UpdateControl();
							}
							return;
						}
					}
					break;
					// Yes opens the charge page; either answer returns, so the pending FAIL status
					// check below is skipped for this call.
					case HNC_TRANSLATOR_TRANS_EXCEED_CHARGED_AMOUNT:	//  charged 번역 횟수 초과
					{
						int ret = HwpApp.Framework.WarningMessage( error, "", (int)(System.Windows.Forms.MessageBoxButtons.YesNo));
						if(ret == 6 )
						{
							string serverUrl	= "";
							translateManagerCli.GetServerURL( ref serverUrl, 2 );
							ShellExecute( "IEXPLORE.EXE", serverUrl );
						}
						return;
					}
				}

				HwpApp.Framework.WarningMessage( error, "" );
           }

			// FAIL is reported once and then set to NONE.
			if (lastStatus == HWPTRANS_STATUS_FAIL)
			{
				lastStatus = HWPTRANS_STATUS_NONE;

				error = HwpApp.StringManager.GetString("IDS_TranslateErrorInternet", false);
				HwpApp.Framework.WarningMessage(error, "");
			}
        }

        /// <summary>
        /// Swaps source and target: the current target becomes the document language, the target
        /// combo is rebuilt from the codes allowed for that new source, and the old source is
        /// selected if offered, else the first entry. With source A and target B, the result is
        /// source B and target A when B allows A.
        /// </summary>
        public void ExchangeTranslateLanguage()
        {
            HwpDocProxy hwp = this.Frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
            HwpTranslateManagerCli translateManager = hwp.GetTranslateManager();
			
            if (translateManager != null)
            {
                int nDocIdx = -1;

                Data docData = docLanguage.GetSelectedItem();
                Data transData = transLanguage.GetSelectedItem();
                if (docData == null || transData == null)
                    return;

                string strDoc = docData.Tag as string;
                string strTrans = transData.Tag as string;

                // Finds the current target among the document languages by exact string
                // comparison; if absent, nothing changes.
                for (int i = 0; i < docLanguage.ItemsCount; i++)
                {
                    string lang = docLanguage.GetItemData(i) as string;

                    if (lang != null)
                    {
                        if (lang.CompareTo(strTrans) == 0)
                        {
                            nDocIdx = i;
                            break;
                        }
                    }
                }

                //doc 언어 <-> trans 언어가 다른 문서변경중일경우 nDocIdx가 -1값이 온다.
                if (nDocIdx == -1)
                {
                    return;
                }
                
                docLanguage.SelectedIndex = nDocIdx;
                // The target list is emptied only after the source change is known to succeed.
                transLanguage.RemoveAll();

                int nTransIdx = -1;

                List<string> codeList = new List<string>(); //문서 언어와 선택가능한 번역 언어를 가져온다
                translateManager.GetTranslateLanguageCodes(strTrans, ref codeList);
                foreach (string lang in codeList)
                {
                    string result = "";
                    translateManager.LoadLanguagegCodeString(lang, ref result);

                    Data data = new Data(result, null, lang);
					
                    transLanguage.AddItem(data);

                    // The combo is filled in code order, so the index of the just-added item is
                    // its count minus one.
                    if (strDoc == lang && transLanguage.ItemsCount > 0)
                        nTransIdx = transLanguage.ItemsCount - 1;
                }

                // Old source not offered for the new one: fall back to the first target code. An
                // empty code list would leave the combo empty with index 0 selected.
                if (nTransIdx == -1)
                {
                    transLanguage.SelectedIndex = 0;
                    strDoc = transLanguage.GetItemData(0) as string;
                }
                else
                {
                    transLanguage.SelectedIndex = nTransIdx;
                }

                // Passes the new source and target to the manager; LastTranslateLanguage records
                // the new source.
                translateManager.SetTranslateLang(strTrans, strDoc, true);
                LastTranslateLanguage = strTrans;
            }
        }


        #endregion

        #region IHwpTranslateUpdater
		/// <summary>
		/// Progress is driven by page, not item: the bar moves to the page index plus one, so with
		/// page index 4 it goes to 5. Because values only rise, items on the same page leave it
		/// unchanged.
		/// </summary>
		public void AddTranslatedItem(int nItemID, string oriText, string transText)
        {
			int	curItemsCount				= translateManagerCli.GetPageIndex(nItemID) + 1;

            SetProgressValue(curItemsCount);
            UpdateRemain();

        }


		public void OnItemStatusChanged(int nItemID, int status)
		{
		}

		/// <summary>
		/// An abort only restores the translate button; progress and counts are left as they were.
		/// </summary>
		public void OnTranslateAbort()
        {
            SetTranslateState(false);
        }

		/// <summary>
		/// Fills the bar to its maximum (total pages plus one, matching OnTranslateStart),
		/// refreshes counts and buttons, then selects the row whose item ID matches in the first
		/// list that contains it. A negative ID skips selection.
		/// </summary>
		public void OnTranslateEnd(int nItemID)
        {
			int	totalItemsCount				= translateManagerCli.GetTotalPageCount()+1;

            SetProgressValue(totalItemsCount);
            UpdateRemain();
            SetTranslateState(false);
            UpdateControl();

            if (nItemID >= 0)
            {
                foreach (List list in translateLists)
                {
                    for (int i = 0; i < list.ItemsCount; ++i)
                    {
                        // Each list row is expected to carry TranslateData in its tag.
                        TranslateData data = list.GetItemAt(i).Tag as TranslateData;
                        if (data.itemId == nItemID)
                        {
                            list.SelectedIndex = i;
                            return;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// The error is only stored here; it is shown later when LastError runs, for example from
		/// Update.
		/// </summary>
		public void OnTranslateError(int err)
		{
			lastError = err;
			SetTranslateState(false);
			UpdateControl();
		}

		/// <summary>
		/// Stores the manager's result as lastStatus, reloads settings, restores the last saved
		/// document and target languages when both exist, and sets the account, paid remain and
		/// login controls' visibility from service flag 2.
		/// </summary>
		public void OnTranslateInitialized(int res)
		{
			lastStatus = res;		

			translateManagerCli.CheckValidSession();

			translateManagerCli.LoadSetting();

			string	lastDocLang			= HwpApp.RecentManager.LoadTranslateLanguage("Document");

			string	strDocLang			= "";
			if (lastDocLang.Length > 0)
				strDocLang				= lastDocLang;

			string lastTransLang		= HwpApp.RecentManager.LoadTranslateLanguage("Translate");
			string strTransLang			= "";
			if (lastTransLang.Length > 0)
				strTransLang			= lastTransLang;

            // Saved languages are applied only as a pair; if either is missing the manager keeps
            // its own choice.
            if (strDocLang.Length > 0 && strTransLang.Length > 0)
            {
                translateManagerCli.SetTranslateLang(strDocLang, strTransLang, false);
            }

			// Send priority runs ahead of the Input-priority updates queued just after, so
			// visibility is settled before captions are written.
			System.Windows.Application.Current.Dispatcher.BeginInvoke(
				new Action(() =>
				{
					if(translateManagerCli.IsServiceInfoFlags(2))
					{
						translateAccountBtn.Visibility		= AttrType.Visibility.Visible;
						translateRemainPaid.Visibility		= AttrType.Visibility.Visible;
						translateLoginBtn.Visibility		= AttrType.Visibility.Visible;
					}
					else
					{
						translateAccountBtn.Visibility		= AttrType.Visibility.Hide;
						translateRemainPaid.Visibility		= AttrType.Visibility.Collapse;
						translateLoginBtn.Visibility		= AttrType.Visibility.Collapse;
					}
				}),System.Windows.Threading.DispatcherPriority.Send, null);

            UpdateRemain();
            UpdateControl();
        }

        /// <summary>
        /// Range is pages plus one so that OnTranslateEnd's final value fills the bar; the bar is
        /// then shown at 0 and the stop button replaces the translate button.
        /// </summary>
        public void OnTranslateStart()
        {
			SetProgressRange(0, translateManagerCli.GetTotalPageCount()+1);
			SetProgressValue(0);
            SetTranslateState(true);
            UpdateControl();
        }

        public void ActiveTranslateLanguage()
        {
            this.docLanguage.Focus();
        }

        #endregion

        
        #region IDispose
        /// <summary>
        /// Runs once: later calls return at the flag. Only the frame reference is released here;
        /// the base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;
            if (disposing)
                Frame = null;
            base.Dispose(disposing);
            disposed = true;
        }
        #endregion
    }
}
