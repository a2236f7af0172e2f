/*
 * Runs the application-wide lifetime of the word processor: a lazily built singleton owns the
 * frame engine, and static properties reach that engine's managers through Instance. Startup goes
 * through CreateInstance, InitAppEngine and PostInitAppEngine, and ExitAppEngine tears the same
 * pieces down. Shell commands are then dispatched to create frames and to open, print or register
 * documents. Idle work comes from two dispatcher hooks that share the isIdle and idleCount fields.
 * Error state lives in the native proxy and is read back through GetLastError, where code 13 is
 * the value HwpFrameManager.CreateFrame sets when no more windows may be created.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Text;

using Hnc.Static;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

using Hwp.Dlg;

using HwpAppModule;
using HncOfficeModule;
using HwpEngineWrapper;

namespace Hwp
{
	/// <summary>
	/// Instance checks for null and creates the object without any lock, so it relies on being
	/// first touched from a single thread.
	/// </summary>
	internal sealed class HwpApp
	{
		//============================================================
		// singleton 관련 변수, 메소드
		private static HwpApp s_Instance = null;
		public static HwpApp Instance
		{
			get
			{
				if ( s_Instance == null )
				{
					s_Instance = new HwpApp();
				}
				return s_Instance;
			}
		}
		//============================================================
     

		//============================================================
		// 자주 쓰는 핸들 알아보기 쉽게 Proxy 하는 것들
		public HwpFrameEngine FrameEngine { get; private set; }

		/// <summary>
		/// Each static proxy reads Instance, so touching any of them first builds HwpApp and its
		/// FrameEngine as a side effect.
		/// </summary>
		public static Hnc.Frame.CommandManager CommandManager
		{
			get { return Instance.FrameEngine.CommandManager; }
		}

		public static Hnc.Frame.Loader.UxXmlLoader UxXmlLoader
		{
			get { return Instance.FrameEngine.UxXmlLoader; }
		}

		public static Hnc.Frame.FrameManager FrameManager
		{
			get { return Instance.FrameEngine.FrameManager; }
		}

		public static Hnc.Controls.Engine ControlEngine
		{
			get { return Instance.FrameEngine.ControlEngine; }
		}

		public static HwpOfficeFramework Framework
		{
			// The as casts here and in RecentManager give null, not an exception, when the object
			// is of another type.
			get { return Instance.FrameEngine.ControlEngine.Framework as HwpOfficeFramework; }
		}

		public static Hnc.Controls.Manager.ContextMenuManager ContextMenuManager
		{
			get { return Instance.FrameEngine.ControlEngine.ContextMenuManager; }
		}

		public static Hnc.Controls.Manager.ActorManager ActorManager
		{
			get { return Instance.FrameEngine.ControlEngine.ActorManager; }
		}

		public static Hnc.Controls.Manager.UpdaterManager UpdaterManager
		{
			get { return Instance.FrameEngine.ControlEngine.UpdaterManager; }
		}

		public static Hnc.Controls.Manager.StringManager StringManager
		{
			get { return Instance.FrameEngine.ControlEngine.StringManager; }
		}

		public static Hnc.Controls.Manager.PathManager PathManager
		{
			get { return Instance.FrameEngine.ControlEngine.PathManager; }
		}

		public static Hnc.Controls.Manager.ImageManager ImageManager
		{
			get { return Instance.FrameEngine.ControlEngine.ImageManager; }
		}

		public static Hnc.Controls.Manager.SkinManager SkinManager
		{
			get { return Instance.FrameEngine.ControlEngine.SkinManager; }
		}

		public static HwpRecentManager RecentManager
		{
			get { return Instance.FrameEngine.ControlEngine.RecentManager as HwpRecentManager; }
		}

		public static Hnc.Frame.DataSourceManager DataSourceManager
		{
			get { return Instance.FrameEngine.DataSourceManager; }
		}

		/// <summary>
		/// The four resource sites stay null until CreateInstance assigns them.
		/// </summary>
		public Hnc.Office.Util.ShapeEngineResSite ShapeResSite
		{
			get;
			set;
		}

		public Hnc.Office.Util.EditorResSite EditorResSite
		{
			get;
			set;
		}

		public Hnc.Office.Util.UIEngineResSite UIResSite
		{
			get;
			set;
		}

		public Hnc.Office.Util.ChartResSite ChartResSite
		{
			get;
			set;
		}
		//============================================================
		public static bool AppClose { get; set; }
		/// <summary>
		/// This is separate from the proxy's error code: CreateFrame resets LastError to ENONE, but
		/// reports the window limit through SetLastError.
		/// </summary>
		public static HwpDef.FrameErrorType LastError { get; set; }

		public HwpAppMain AppMain 
		{
			get;
			set;
		}

		/// <summary>
		/// FrameEngine is built first because the next two lines read its ControlEngine.
		/// </summary>
		private HwpApp()
		{
			FrameEngine = new HwpFrameEngine();
			EditExt.Instance.Start(FrameEngine.ControlEngine, new OfficeEditExtSite(FrameEngine.ControlEngine));
			CommCtrlManager.Instance.CommCtrlCreater = new HwpCommCtrlCreater();
			AppClose = false;
		}

		/// <summary>
		/// Builds the four resource sites over the control engine and passes them to the native
		/// proxy. Reading HwpFrameManager.Instance here builds that singleton on first use, which
		/// registers its widget event handlers. The framework is passed as IOfficeFrameworkSiteCli
		/// and becomes null if it does not implement it.
		/// </summary>
		public void CreateInstance()
		{
			ShapeResSite = new Hnc.Office.Util.ShapeEngineResSite(ControlEngine);
			EditorResSite = new Hnc.Office.Util.EditorResSite(ControlEngine);
			UIResSite = new Hnc.Office.Util.UIEngineResSite(ControlEngine);
			ChartResSite = new Hnc.Office.Util.ChartResSite(ControlEngine);

			HwpAppProxy.GetInstance().CreateInstance(HwpFrameManager.Instance, FrameEngine.ControlEngine.Framework as IOfficeFrameworkSiteCli, 
				ShapeResSite, EditorResSite, UIResSite, ChartResSite);
		}

		// InitAppEngine/PostInitAppEngine 에서 해야될일을 나눈기준?
		// 1. Control Engine Site 가 나와야 되는 것 / 나오면 안되는 것에 따라서 나뉨. 
		public bool InitAppEngine(bool embedded)
		{
			bool result = HwpAppProxy.GetInstance().InitInstance(embedded);

			// On failure the dialog manager is never created and the proxy gets no control
			// manager.
			if (!result)
			{
				return false;
			}
			FrameEngine.CreateXDialogManager();
			// Must follow CreateXDialogManager, since both lines read XDialogManager from the
			// control engine cast to HwpControlEngine.
			HwpAppProxy.GetInstance().SetXControlManager((FrameEngine.ControlEngine as HwpControlEngine).XDialogManager.GetXControlManager());
			(FrameEngine.ControlEngine as HwpControlEngine).XDialogManager.GetXControlAgent().SetAppProxy(new XControl.AppProxyImpl());

			return true;
		}

		public bool PostInitAppEngine()
		{
			// Idle handling starts only once these hooks are attached. ExitAppEngine removes them
			// with new delegate objects, which works because delegate equality compares target and
			// method.
			ComponentDispatcher.ThreadFilterMessage += new ThreadMessageEventHandler(OnThreadFilterMessage);
			ComponentDispatcher.ThreadIdle += new EventHandler(OnThreadIdle);

			return HwpAppProxy.GetInstance().PostInitInstance();
		}

		public void ExitAppEngine()
		{
			// Unhooks idle processing before anything is destroyed, so no idle callback reaches
			// disposed frames.
			AppMain = null;

			ComponentDispatcher.ThreadFilterMessage -= new ThreadMessageEventHandler(OnThreadFilterMessage);
			ComponentDispatcher.ThreadIdle -= new EventHandler(OnThreadIdle);

			// Frames go first, then the proxy's exit and dispose, then the dialog manager whose
			// control manager was handed to the proxy in InitAppEngine.
			HwpFrameManager.Instance.DeleteAll();

			HwpAppProxy.GetInstance().ExitInstance();

			HwpAppProxy.GetInstance().Dispose();

			FrameEngine.ReleaseXDialogManager();

			TalkafeUtil.DeleteTempFile();
			HncWebBrowserUtil.Shutdown();
			HncWebBrowserUtil.Close();
		}

		#region Shell Command
		/// <summary>
		/// ShellCommand 를 처리 한다.
		/// </summary>
		public static void PreProcessShellCommand(CommandParser commandParser)
		{
			// Only registration commands are handled here, and every other type falls through.
			// ProcessShellCommand later creates a plain frame for these same two types.
			switch (commandParser.ShellCommand)
			{
				case CommandParser.ShellCommandType.AppRegister:
				      {
					      // App 의 레지스터 정보를 등록한다.
					      HwpAppProxy.GetInstance().RegisterServer(true);
				      }
					break;

				case CommandParser.ShellCommandType.AppUnregister:
				      {
					      // App 의 레지스터 정보를 삭제한다.
					      HwpAppProxy.GetInstance().RegisterServer(false);
				      }
					break;
			}
		}

		public void ProcessShellCommand(CommandParser commandParser)
		{
			switch (commandParser.ShellCommand)
			{
				case CommandParser.ShellCommandType.FileNew:
					{
						// Create a new frame
						HwpFrameManager.Instance.CreateFrame(HwpDef.FrameModeFlag.NONE, true, true);
					}
					break;

				// Open an existing document
				case CommandParser.ShellCommandType.FileOpen:
					{
						// created records whether any path opened, and frameCreated whether this
						// case made the frame that would otherwise stay empty.
						bool created = false;
						bool frameCreated = false;
						if (HwpFrameManager.Instance.Count == 0)
						{
							// Create a new frame if there is no active window
							HwpFrameManager.Instance.CreateFrame();
							frameCreated = true;
						}
						HwpEngineWrapper.HwpEngineSiteCli hwp_engine_site_cli = HwpEngineWrapper.HwpEngineSiteCli.GetInstance();
						uint docPassword = 0;
						// The value is read once and passed to every OpenDocument call in the
						// loop.
						hwp_engine_site_cli.GetProperty(0, ref docPassword);

						foreach (string command_line_path in commandParser.SourcePaths)
						{
							if (HwpNativeUtilFuncCaller.IsNetfficeProtocol(command_line_path))
							{
								string strFilePath = "";
								// Only a result of 1 goes on to open the converted path. Other
								// results show the keyed error message and move on to the next
								// path.
								uint convert_res = HwpNativeUtilFuncCaller.ConvertNetfficeProtocolToUrl(command_line_path, ref strFilePath);
								if (convert_res == 1)
								{
									if (!HwpFrameManager.Instance.Current.OpenDocument(strFilePath, docPassword, 0x8000))
									{
										// 13 is the window-limit code set by CreateFrame. The loop
										// stops trying the remaining paths and clears the code,
										// since OnThreadIdle does no idle work while it is 13.
										if (HwpApp.Instance.GetLastError() == 13)
										{
											HwpApp.Instance.ClearLastError();
											break;
										}
										continue;
									}

									created = true;
								}
								else if (convert_res == 2)
								{
									Framework.ErrorMessageUsingKey("IDS_NETFFICE_PROTOCOL_ACCOUNT_NOT_MATCH");
								}
								else if (convert_res == 3)
								{
									Framework.ErrorMessageUsingKey("IDS_NETFFICE_PROTOCOL_CONVERTING_USER_CANCEL");
								}
								else
								{
									Framework.ErrorMessageUsingKey("IDS_NETFFICE_PROTOCOL_CONVERTING_FAIL");
								}
							}
							else
							{
								if (!HwpFrameManager.Instance.Current.OpenDocument(command_line_path, docPassword, 0))
								{
									// 열기 실패한 경우 다음 파일에 대한 정보로 넘어감.
									if (HwpApp.Instance.GetLastError() == 13)
									{
										HwpApp.Instance.ClearLastError();
										break;
									}
									continue;
								}

								created = true;
							}    
						}
						// Example: no window exists and both of two paths fail, so frameCreated is
						// true and created false. Exit then sees one frame and closes it.
						if (!created && frameCreated)
						{
							// If all failed when try to open previously created frame
							// then close the frame
							Exit();
						}
					}
					break;

				case CommandParser.ShellCommandType.FileVfs:
					{
						if (HwpFrameManager.Instance.Count == 0)
						{
							// Create a new frame if there is no active window
							HwpFrameManager.Instance.CreateFrame();
						}
						string docPath = commandParser.SourcePath;
						// The path is decoded in place through the ref argument before it is
						// opened.
						HwpNativeUtilFuncCaller.DecodeVfsPath(ref docPath);
						HwpFrameManager.Instance.Current.OpenDocument(docPath, 0, 0);
					}
					break;

				case CommandParser.ShellCommandType.FileTempleteOpen:
					{
						if (HwpFrameManager.Instance.Count == 0)
						{
							// Create a new frame if there is no active window
							HwpFrameManager.Instance.CreateFrame();
						}
						string docPath = commandParser.SourcePath;
						HwpFrameManager.Instance.Current.OpenDocument(docPath, 0, 1);
					}
					break;

				case CommandParser.ShellCommandType.appAutomated: // OLE Automation 으로 실행 중
					{
						// Automation gets a hidden frame, the first argument being isShow, before
						// the class objects are registered.
						HwpFrameManager.Instance.CreateFrame(false, true);
						RegisterClassObjects();
					}
					break;

				case CommandParser.ShellCommandType.AppRegister:
				case CommandParser.ShellCommandType.AppUnregister:
					{
						HwpFrameManager.Instance.CreateFrame();
					}
					break;

				case CommandParser.ShellCommandType.appEmbedded: // OLE Embedded_Object 로 실행 중
					{
						// Embedded mode uses the OLE_EMBEDDED flag with a hidden frame, and the
						// document object is registered afterwards.
						HwpFrameManager.Instance.CreateFrame(HwpDef.FrameModeFlag.OLE_EMBEDDED, false, true);
						RegisterDocObject();
					}
					break;

				case CommandParser.ShellCommandType.FilePrint:
					{
						// All print cases share this pattern: a hidden frame, an open, printing
						// only if the open succeeded, then Exit whether or not anything printed.
						// CreateFrame gives null at the window limit, so printing is skipped.
						HwpFrame frame = HwpFrameManager.Instance.CreateFrame(false, true);
						if (frame != null)
						{
							string docPath = commandParser.SourcePath;
							if (frame.OpenDocument(docPath, 2, 0) == true)
							{
								frame.PrintDocFromShell(null, commandParser.PrintDefaultSetting);
							}
						}

						Exit();
					}
					break;
				case CommandParser.ShellCommandType.FilePrintFootNote:
					{
						HwpFrame frame = HwpFrameManager.Instance.CreateFrame(false, true);
						if (frame != null)
						{
							string docPath = commandParser.SourcePath;
							if (frame.OpenDocument(docPath, 2, 0) == true)
							{
								frame.PrintDocFromShellFootNote(null, "^t", "^P-^q", commandParser.PrintFootnote, commandParser.PrintDefaultSetting);
							}
						}

						Exit();
					}
					break;
				case CommandParser.ShellCommandType.FilePrintFootNoteTo:
					{
						HwpFrame frame = HwpFrameManager.Instance.CreateFrame(false, true);
						if (frame != null)
						{
							string docPath = commandParser.SourcePath;
							if (frame.OpenDocument(docPath, 2, 0) == true)
							{
								frame.PrintDocFromShellFootNote(commandParser.PrinterName, "^t", "^P-^q", commandParser.PrintFootnote, commandParser.PrintDefaultSetting);
							}
						}

						Exit();
					}
					break;
				case CommandParser.ShellCommandType.PrintPdfEx:
					{
						HwpFrame frame = HwpFrameManager.Instance.CreateFrame(false, true);
						if (frame != null)
						{
							string docPath = commandParser.SourcePath;
							if (frame.OpenDocument(docPath, 2, 0) == true)
							{
								frame.PrintPdfExFromShell(commandParser.OutputPath);
							}
						}

						Exit();
					}
					break;
				case CommandParser.ShellCommandType.FilePrintTo:
					{
						HwpFrame frame = HwpFrameManager.Instance.CreateFrame(false, true);
						if (frame != null)
						{
							string docPath = commandParser.SourcePath;
							if (frame.OpenDocument(docPath, 2, 0) == true)
							{
								frame.PrintDocFromShell(commandParser.PrinterName, commandParser.PrintDefaultSetting);
							}
						}

						Exit();
					}
					break;
				// DDE requests are accepted and deliberately do nothing here.
				case CommandParser.ShellCommandType.FileDDE:
					{
					}
					break;
			}
		}

		public void Exit()
		{
			// AppClose is set before any frame closes, so close handlers see an application-wide
			// shutdown.
			AppClose = true;
			int frameCount = HwpFrameManager.Instance.Count;
			// 프레임이 1개인 경우에(가장 많이 나오는 경우) 
			// 프레임창을 닫으면서 모든 것을 정리하도록 233:40688
			if (frameCount == 1)
			{
				HwpFrameManager.Instance.Current.CloseFrame(0);
				return;
			}

			uint wideMode = 0;

			// WordArt, 수식 등 WM_CLOSE가 아닌 경우에 프로그램이 종료되지 않는 문제 수정
			int modifedDocCount = 0;
			bool bAskSaveAll = false;

			// Counts modified documents across all frames. At the second one the flag is set and
			// the inner loop ends. Example: two frames, each with one modified document, ask once.
			// One modified document in total leaves wideMode at 0.
			for (int i = 0; i < frameCount; ++i)
			{
				HwpFrame frame = HwpFrameManager.Instance.GetAt(i);
				int docCount = frame.LayoutManager.DocCount;
				for (int n = 0; n < docCount; ++n)
				{
					bool doc_is_modifed = (frame.DocManager.GetAt(n).IsModified() > 0);
					if (doc_is_modifed == true)
					{
						modifedDocCount++;
						if (modifedDocCount >= 2)
						{
							bAskSaveAll = true;
							break;
						}
					}
				}
			}

			// 전체 저장은 한 번만 물어보게 수정
			if (bAskSaveAll == true)
			{
				// The reply picks the wideMode passed to every CloseFrame below. Yes gives 0, a
				// result of 8 gives 1, No gives 2, and Cancel stops without closing anything.
				int result = Framework.InfoMessageUsingKey("IDS_ASK_TO_SAVEALL", "IDS_CLOSE_LAST", 6);
				const int YESBUTTON = 6;
				const int NOBUTTON = 7;
				const int CANCELBUTTON = 2;
				if (result == YESBUTTON)
				{
					wideMode = 0;
				}
				else if (result == 8)
				{
					wideMode = 1;
				}
				else if (result == NOBUTTON)
				{
					wideMode = 2;
				}
				else if (result == CANCELBUTTON)
				{
					return;  // 창 닫기 취소
				}
			}

			// Each pass closes the current frame, or when there is none, picks by index from the
			// end of the list. The first frame that refuses to close ends the whole loop.
			for (int i = 0; i < frameCount; ++i)
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
				{
					frame = HwpFrameManager.Instance.GetAt(frameCount - i - 1);
				}
				if (!(frame.CloseFrame(wideMode)))
				{
					return;
				}
			}
		}

		/// <summary>
		/// Called when the last, empty frame is about to close. From then on the whole application
		/// is shutting down, as after Exit, which close handlers read from AppClose.
		/// </summary>
		public void HwpAppBeginClosing()
		{
			AppClose = true;
		}
		#endregion

		#region Message
		public bool OnIdle(int nIdleCount)
		{
			// The proxy's result decides whether idle calls continue. Example: count 0 also idles
			// every frame, count 1 does only the proxy work, and count 2 and above also process
			// pending errors.
			bool readNextMsg = HwpAppProxy.GetInstance().OnIdle(nIdleCount);

			if (nIdleCount == 0)
			{
				HwpFrameManager.Instance.OnIdle();
			}

			if (nIdleCount >= 2)
			{
				HwpAppProxy.GetInstance().ProcessError();
			}
			return readNextMsg;
		}
		#endregion

		#region OLE
		public void RegisterClassObjects()
		{
			HwpAppProxy.GetInstance().RegisterClassObjects();
		}

		public void RegisterDocObject()
		{
			HwpAppProxy.GetInstance().RegisterDocObject();
		}

		public void RegisterDRMModule()
		{
			HwpAppProxy.GetInstance().RegisterDRMModule();
		}

		public void AskToMacroSave()
		{
			HwpAppProxy.GetInstance().AskToMacroSave();
		}

		#endregion

		//============================================================
		public void InitOleInplaceAction()
		{
			HwpAppProxy.GetInstance().InitOleInplaceAction();
		}

		public void SetLastError(int errcode) { HwpAppProxy.GetInstance().SetLastError(errcode); }
		public int GetLastError() { return HwpAppProxy.GetInstance().GetLastError(); }
		public void ClearLastError() { HwpAppProxy.GetInstance().ClearLastError(); }
		public int IsCrtBusy() { return HwpAppProxy.GetInstance().IsCrtBusy(); }
		//============================================================

		#region VV - 클립보드
		public void CreateClipboardViewer()
		{
			HwpAppProxy.GetInstance().CreateClipboardViewer();
		}
		#endregion

		/// <summary>
		/// Each dispatcher idle tick calls OnIdle with an increasing count until OnIdle returns
		/// false. Nothing more happens until OnThreadFilterMessage sees a qualifying message. Ticks
		/// are ignored while a modal loop runs or the window-limit error 13 is pending.
		/// </summary>
		private void OnThreadIdle(object sender, EventArgs e)
		{
			if (HwpApp.Instance.GetLastError() == 13)
			{
				return;
			}

			if (ComponentDispatcher.IsThreadModal == true)
			{
				return;
			}

			if (isIdle == true)
			{
				isIdle = OnIdle(idleCount++);
			}
		}

		/// <summary>
		/// A message that counts as activity rearms idle processing and restarts the count at 0.
		/// </summary>
		private void OnThreadFilterMessage(ref System.Windows.Interop.MSG msg, ref bool handled)
		{
			if (ComponentDispatcher.IsThreadModal == true)
			{
				return;
			}

			if (IsIdleMessage(msg) == true)
			{
				isIdle = true;
				idleCount = 0;
			}
		}

		#region  Instance Data members
		/// <summary>
		/// Shared by the two dispatcher hooks: the filter arms and resets them, and the idle hook
		/// advances them.
		/// </summary>
		private int idleCount = 0;
		private bool isIdle = false;
		#endregion

		/// <summary>
		/// Returns true when a message should restart idle processing. Mouse moves, paints, system
		/// timers and ids from 0x7FFF up never do.
		/// </summary>
		private bool IsIdleMessage(System.Windows.Interop.MSG msg)
		{
			const int WM_PAINT = 0x000F;
			const int WM_NCMOUSEMOVE = 0x00A0;
			const int WM_TIMER = 0x0113;
			const int WM_SYSTIMER = 0x0118;
			const int WM_MOUSEMOVE = 0x0200;
			const int VK_LBUTTON = 0x01;

			if (msg.message == WM_TIMER)
			{
				// GetKeyState sets the high-order bits while a key is down. A WM_TIMER therefore
				// counts only while the left mouse button is held.
				if ((NativeMethods.GetKeyState(VK_LBUTTON) & 0xFF00) == 0)
				{
					return false;
				}
			}

			if (msg.message == WM_MOUSEMOVE ||
				msg.message == WM_NCMOUSEMOVE ||
				msg.message == WM_PAINT ||
				msg.message == WM_SYSTIMER)
			{
				return false;
			}

			if (msg.message >= 0x7FFF)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// VC와 Speech handler를 있다 
		/// </summary>
		public void InitHNetComService()
		{
			// Without a control engine neither the service host nor the handler is set up.
			if (HwpApp.Instance.FrameEngine.ControlEngine == null)
			{
				return;
			}

			this.FrameEngine.StartVCServiceHost();
			this.FrameEngine.SetHNetCommunicateHandler(null, new Hnc.Frame.FrameEngine.HNetStatusCommunicateHandler(HNetStatusCommunicateHandler));
		}

		/// <summary>
		/// 명령어로 실행시 parameter가 들어감 
		/// h\hwp /F HFK_VC HFK_SI
		/// </summary>
		public void InitHNetComServiceManual()
		{
			// Passes the fixed parameter string directly instead of relying on the command line.
			const string hnet_parameters = "-F HFK_VC HFK_SI";
			this.FrameEngine.StartHNetHostServiceManual(hnet_parameters);
			this.FrameEngine.SetHNetCommunicateHandler(null, new Hnc.Frame.FrameEngine.HNetStatusCommunicateHandler(HNetStatusCommunicateHandler));
		}

		/// <summary>
		/// 접속/연결해제 처리 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="status"></param>
		/// <param name="functionKey">통신 vender의 key</param>
		void HNetStatusCommunicateHandler(object sender, int status, string functionKey)
		{
			// Only these three statuses change the status bar, and all others are ignored.
			if (status != (int)VCConnectStatusType.F_CON && status != (int)VCConnectStatusType.Server_DIS && status != (int)VCConnectStatusType.NO_SERVER)
			{
				return;
			}
			if (functionKey.Equals("HFK_VC") == true || functionKey.Equals("HFK_COM") == true)
			{
				int frm_count = HwpFrameManager.Instance.Count;
				HwpFrame frame = null;
				Label lbl_status = null;
				// Clears the voice status label in every frame. Only the current frame is then set
				// to the waiting text, and only on F_CON for HFK_VC, so HFK_COM and disconnects
				// just clear it.
				for (int i = 0; i < frm_count; i++)
				{
					frame = HwpFrameManager.Instance.GetAt(i);
					lbl_status = frame.FrameWindow.StatusBarPanel.Find("IDC_VoiceStatus", true) as Label;
					if (lbl_status != null)
					{
						lbl_status.Caption = "";
					}
				}
				frame = HwpFrameManager.Instance.Current;
				lbl_status = frame.FrameWindow.StatusBarPanel.Find("IDC_VoiceStatus", true) as Label;
				if ((lbl_status != null) && (status == (int)VCConnectStatusType.F_CON) && functionKey.Equals("HFK_VC"))
				{
					lbl_status.Caption = "[" + HwpApp.StringManager.GetString("IDS_VoiceControlWait") + "]";
				}
			}
		}
	}
}
