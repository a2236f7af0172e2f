/*
 * This is the entry point and startup controller for the application process. Main may show the
 * splash and take a frame mutex, and it loads a native module only after that module's SHA-256
 * digest matches a stored value. Run then either hands the command line to a running instance of
 * the same executable and returns, or starts a WPF Application with explicit shutdown. StartApp
 * serialises startup, initialises the frame and application engines once, and processes shell
 * commands; later launches reach it again through OpenFromOtherInstance. The frame mutex is held
 * until the first frame loads, and when all frames close the app mutex is released and the
 * application shut down.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Interop;

using Hnc.Util;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hnc.Controls.Manager;

using Hnc.Frame;

using Hnc.Office.Controls;
using Hnc.Office.Dlg;

using HwpEngineWrapper;
using HwpAppModule;

namespace Hwp
{
	/// <summary>
	/// Application manager
	/// </summary>
	internal sealed partial class HwpAppMain
	{
		public const string ProductName = "hoffice";
		public const string VersionName = "110";
		public const string AppName = "Hwp";

		/// <summary>
		/// Both mutex names have the lowercased executable path, with its backslashes removed,
		/// appended to them, so separate installs do not share them.
		/// </summary>
		private const string AppMutexName = "HwpAppMain_110";
		private const string AppFrameMutexName = "HwpAppMain_110_Frame";

		/// <summary>
		/// These are the results of LoadBlackFort: 0 when the option file disables the module, 1
		/// when it is loaded, and -1 on any failure.
		/// </summary>
		private const int NO_USE_LOAD = 0;
		private const int SUCCESS_LOAD = 1;
		private const int FAIL_LOAD = -1;

		private const string _BLACKFORT_HASH_VALUE = "94561CC7B38F2E81E31708F3747769EE779503A515289C1B6ACAA2DD2C42A543";
		private const string _BFAMD_HASH_VALUE = "cf1e6ed6e6df8b9f058f792c5b1b82a4c0895f3373799ffce7d378e2c55da5ef";
		
		/// <summary>
		/// The dispatcher handler shows this with the exception message, and answering Yes lets the
		/// exception end the program.
		/// </summary>
		string unhandledExceptionMessage = "An error occured while running the program.\nDo you want to exit?";
		
		private static Hnc.SplashScreen.SplashScreen splash = null;
		private static bool isShowSplash = false;
		private static bool isInitApp = false;
		private static Mutex appMutex = null;
		public static Mutex FrameMutex = null;
		/// <summary>
		/// A second instance posts this window message to a running frame window, with either the
		/// memory-mapped-file id or zero as lParam.
		/// </summary>
		public static uint UM_FILE_OPEN = OSUtil.AddUACWindowMessageFilter(1226);

		private Application application;
		/// <summary>
		/// This is true while StartApp is initialising or processing commands; a StartApp call that
		/// arrives meanwhile is re-queued at idle priority.
		/// </summary>
		private bool StartUpAppLocking = false;
		
		/// <summary>
		/// This holds the last LoadBlackFort result for the process.
		/// </summary>
		private static int isLoadedBlackFort = FAIL_LOAD;
		
#region BlackFort Native Method
		[DllImport("Kernel32.dll", CharSet = CharSet.Unicode, BestFitMapping = false, ThrowOnUnmappableChar = true)]
		private static extern IntPtr LoadLibraryW([In, MarshalAs(UnmanagedType.LPWStr)] string fileName);

		[DllImport("Kernel32.dll")]
		private static extern void FreeLibrary(IntPtr hModule);
		
		[DllImport("Kernel32.dll", EntryPoint = "GetModuleHandle", CharSet = CharSet.Unicode, BestFitMapping = false, ThrowOnUnmappableChar = true)]
		private static extern IntPtr GetModuleHandleW([In, MarshalAs(UnmanagedType.LPWStr)] string moduleName);
#endregion
		
		/// <summary>
		/// Returns NO_USE_LOAD if the option file disables the module, and SUCCESS_LOAD if the
		/// module is already in the process. Otherwise the file beside the executable is hashed
		/// with SHA-256 and loaded only when the digest matches. A missing path or file, a read
		/// error or a mismatch gives FAIL_LOAD.
		/// </summary>
		static int LoadBlackFort()
		{
			if (!PreCheckBlackFort())
				return NO_USE_LOAD;
			
			IntPtr hMod = GetModuleBlackFort();
			if (hMod != IntPtr.Zero)
				return SUCCESS_LOAD;
				
			string blackFortPath = string.Empty;
			GetPathBlackFort(ref blackFortPath);
			if (string.IsNullOrEmpty(blackFortPath))
				return FAIL_LOAD;
			
			if (!System.IO.File.Exists(blackFortPath))
				return FAIL_LOAD;
				
			System.IO.FileStream fileStream = null;
			SHA256 crypt256 = null;
			try
			{
				fileStream = new System.IO.FileStream(blackFortPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				if (fileStream == null)
				{
					return FAIL_LOAD;
				}
				
				crypt256 = new SHA256Managed();
								
				byte[] hash = crypt256.ComputeHash(fileStream);
				fileStream.Close();
				fileStream.Dispose();
				fileStream = null;
				
				crypt256.Clear();
				crypt256.Dispose();
				crypt256 = null;
				
				string sHash = string.Empty;
				// Each byte becomes two uppercase hex digits, so the 32-byte digest yields a
				// 64-character string that must equal the stored value.
				for (int i = 0; i < hash.Length; i++)
				{
					sHash += string.Format("{0:X2}", hash[i]);
				}
				
				if (string.IsNullOrEmpty(sHash))
				{
					return FAIL_LOAD;
				}
				
				if (sHash.CompareTo(_BLACKFORT_HASH_VALUE) != 0)
				{
					return FAIL_LOAD;
				}
			}
			catch (System.Exception)
			{
				// Any exception while opening or hashing the file releases whatever was created
				// and fails the load.
				if (fileStream != null)
				{
					fileStream.Close();
					fileStream.Dispose();
					fileStream = null;
				}
				
				if (crypt256 != null)
				{
					crypt256.Clear();
					crypt256.Dispose();
					crypt256 = null;
				}
				
				return FAIL_LOAD;
			}
			
			// This is reached only after the digest matched.
			IntPtr hModule = LoadLibraryW(blackFortPath);
			if (hModule == IntPtr.Zero)
			{
				return FAIL_LOAD;
			}
			
			return SUCCESS_LOAD;
		}
		
		static void UnLoadBlackFort()
		{
		}
		
		/// <summary>
		/// Asks whether the module at the computed path is already loaded, and returns its handle
		/// or IntPtr.Zero.
		/// </summary>
		static IntPtr GetModuleBlackFort()
		{
			string blackFortPath = string.Empty;
			GetPathBlackFort(ref blackFortPath);
			if (string.IsNullOrEmpty(blackFortPath))
				return IntPtr.Zero;
			
			IntPtr ret = GetModuleHandleW(blackFortPath);
			return ret;
		}
		
		///////////////////////////////////////////////////////////////////////////
		///////// Check Function
		///////////////////////////////////////////////////////////////////////////
		
		static bool PreCheckBlackFort()
		{
			// Returns false, meaning skip loading, only when Common/OptionInfo/DisableBlackFort in
			// the per-user optionInfo.xml has a value attribute that parses to 1. A missing file,
			// node or attribute, any other number, or any parse error returns true.
			string appFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify);
			string hncFolder = string.Format("{0}\\Hnc\\", appFolder);
			string userFolder = string.Format("{0}User\\", hncFolder);
			string optionInfoFilePath = string.Format("{0}Common\\{1}\\optionInfo.xml", userFolder, HwpAppMain.VersionName);
			if (string.IsNullOrEmpty(optionInfoFilePath))
				return true;
			
			try
			{
				// 파일 참조가 있는지 검사
				if (!System.IO.File.Exists(optionInfoFilePath))
					return true;
				
				System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
				// A null resolver stops the loader from fetching external entities or DTDs.
				xd.XmlResolver = null;
				xd.Load(optionInfoFilePath);
				
				string commonNodePath = "Common";
				string optionInfoNodePatn = "OptionInfo";
				string disableBlackForrNodePath = "DisableBlackFort";
				string disableBlackFortValueAttrName = "value";
				System.Xml.XmlNode root = xd.DocumentElement;
				if (root == null)
				{
					return true;
				}
				
				System.Xml.XmlNode commonNode = root.SelectSingleNode(commonNodePath);
				if (commonNode == null)
				{
					return true;
				}
				
				System.Xml.XmlNode optionInfoNode = commonNode.SelectSingleNode(optionInfoNodePatn);
				if (optionInfoNode == null)
				{
					return true;
				}
				
				System.Xml.XmlNode disableBlackFortNode = optionInfoNode.SelectSingleNode(disableBlackForrNodePath);
				if (disableBlackFortNode == null)
				{
					return true;
				}
				
				if (disableBlackFortNode.Attributes[disableBlackFortValueAttrName] == null)
				{
					return true;
				}
				
				int disableBlackFortValue = int.Parse(disableBlackFortNode.Attributes[disableBlackFortValueAttrName].Value);
				
				if (disableBlackFortValue == 1)
				{
					return false;
				}
			}
			catch (System.Exception)
			{
			}
			
			return true;
		}
		
		/// <summary>
		/// Builds the module path from the executing assembly's folder, falling back to the
		/// AppDomain base directory when that folder is empty.
		/// </summary>
		static void GetPathBlackFort(ref string blackFortPath)
		{
			string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			string appPath = System.IO.Path.GetDirectoryName(exePath);
			
			if (string.IsNullOrEmpty(appPath))
			{
				appPath = System.AppDomain.CurrentDomain.BaseDirectory;
			}
			
			if (appPath[appPath.Length - 1] != '\\')
			{
				appPath += "\\";
			}
			
			appPath += "\\A3Dll32.dll";
			
			blackFortPath = appPath;
		}
		
		/// <summary>
		/// Shows the splash at most once per process, so later calls return at once. The window is
		/// placed in the working area of the last saved frame position, or of an empty rectangle
		/// when none is saved, and the saved theme info supplies the theme and culture.
		/// </summary>
		public static void ShowSplash(double progress = 0.0)
		{
			if (isShowSplash)
				return;
			
			TimeStamp.BeginBlock();
			
			Size size = new Size();
			Point position = new Point();
			Rect rect = new Rect();

			if (RecentManager.GetFramePositionInfo(AppName, VersionName, ref position, ref size))
			{
				rect = new Rect(position, size);
			}

			Rect workingRect = CoordinateUtil.GetWorkingRect(rect);

			ThemeInfo currentThemeInfo = ThemeInfo.CreateThemeInfo(AppName, VersionName);
			const string splashKeyString = null;

			string realCultureName = PathManager.GetRealCultureName(splashKeyString, currentThemeInfo, AppName, VersionName);

			HwpAppMain.splash = new Hnc.SplashScreen.SplashScreen(HwpAppMain.AppName,
				currentThemeInfo.UxXmlName == null ? Hnc.Controls.Manager.PathManager.DefaultUxXmlName : currentThemeInfo.UxXmlName,
				PathManager.DefaultUxXmlName,
				realCultureName,
				PathManager.IsRtlCulture(realCultureName),
				PathManager.ExeDir,
				workingRect);

			ProfileUtil.Current("스플래쉬 출력 호출 직전");
			HwpAppMain.splash.Show(progress);
			HwpAppMain.isShowSplash = true;
			ProfileUtil.Current("스플래쉬 출력");
			
			TimeStamp.EndBlock("ShowSplash");
		}

		/// <summary>
		/// Does nothing when no splash exists; otherwise it sets the progress and then pumps
		/// pending messages.
		/// </summary>
		public static void UpdateSplashProgress(double value)
		{
			if (HwpAppMain.splash != null)
			{
				HwpAppMain.splash.Progress = value;
				// 모델리스 창뒤 스플래쉬가 가려지는 현상을 제거하기 위해서 추가함.
				System.Windows.Forms.Application.DoEvents();
			}
		}
		
		/// <summary>
		/// Hides the splash without closing it, so RestoreSplash can show the same window again.
		/// </summary>
		void HideSplash()
		{
			if (HwpAppMain.splash != null && isShowSplash)
			{
				HwpAppMain.splash.Hide();
			}
		}
		
		/// <summary>
		/// Shows the splash again at zero progress, swapping its image first if the framework
		/// reports a change.
		/// </summary>
		void RestoreSplash()
		{
			if (HwpAppMain.splash != null && isShowSplash)
			{
				if (HwpApp.Framework.SplashChanged)
				{
					HwpAppMain.splash.ChangeSplashImage();
				}
				HwpAppMain.splash.Show(0.0);
			}
		}
		
		/// <summary>
		/// Parses the arguments, may show the splash early, loads the native module, then runs
		/// AppStart on this STA thread until the application ends.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Hnc.Static.CommandParser commandParser = new Hnc.Static.CommandParser();
			commandParser.ExecuteParsing(args);
			System.Diagnostics.Debug.WriteLine(commandParser.ShellCommand.ToString());

			bool isSingleProcess = commandParser.IsSingleProcessType();

			if (isInitApp == false &&
			    commandParser.ShowLogo == true)
			{
				Process currentProcess = Process.GetCurrentProcess();
				// For example, the path D:\App\Hwp.exe gives d:apphwp.exe.
				string mutexName = currentProcess.MainModule.FileName.Replace("\\", string.Empty).ToLower();
				
				// A false result from OpenMutex is taken as "no earlier instance". In
				// single-process mode the frame mutex is then created already owned, so a later
				// instance blocks in Run until this one's first frame loads. The splash starts at
				// progress 1.
				if (false == OSUtil.OpenMutex(AppMutexName + mutexName, ref appMutex))
				{
					if (isSingleProcess)
					{
						Hwp.HwpAppMain.FrameMutex = new Mutex(true, AppFrameMutexName + mutexName);
					}
					ShowSplash(1);
				}
			}

			ProfileUtil.Begin("Main - ActivateMultiCoreJit");
			Hwp.StartupOptimization.ActivateMultiCoreJit(AppName);
			ProfileUtil.End("Main - ActivateMultiCoreJit");
			
			TimeStamp.Start();

			TimeStamp.BeginBlock();

			ProfileUtil.Begin("Main - LoadBlackFort");
			// The result is stored, and startup continues whatever it is.
			isLoadedBlackFort = LoadBlackFort();
			ProfileUtil.End("Main - LoadBlackFort");
			
			TimeStamp.EndBlock("LoadBlackFort");

			HwpAppMain.UpdateSplashProgress(5);

			// This blocks until the WPF application shuts down.
			AppStart(args, isSingleProcess);
			
			UnLoadBlackFort();

			ProfileUtil.Exit();
		}
		
		public static bool AppStart(string[] args, bool isSingleProcess)
		{
			ProfileUtil.Current("HwpAppMain::AppStart 진입");

			// When a reboot is required, the application does not start at all.
			if (Hnc.Static.CommonUtil.IsRequiredReboot())
			{
				return false;
			}

			TimeStamp.BeginBlock();
			HwpAppMain mainApp = new HwpAppMain();
			TimeStamp.EndBlock("new HwpAppMain");

			return mainApp.Run(isSingleProcess, args);
		}

		/// <summary>
		/// In single-instance mode, when OpenMutex returns true, this hands off to a matching
		/// process if one has a frame window; otherwise it runs its own Application. It returns
		/// false in every case.
		/// </summary>
		bool Run(bool isSingleInstance, string[] commandline)
		{
			if (isSingleInstance)
			{
				Process thisProcess = Process.GetCurrentProcess();
				string mutexName = thisProcess.MainModule.FileName.Replace("\\", string.Empty).ToLower();
				
				if (OSUtil.OpenMutex(AppMutexName + mutexName, ref appMutex))
				{
					try
					{
						// This waits until the first instance releases the frame mutex after its
						// first frame loads, then releases and drops it at once. An abandoned
						// mutex, left by an owner that exited, skips straight on.
						Hwp.HwpAppMain.FrameMutex = new Mutex(false, AppFrameMutexName + mutexName);
						Hwp.HwpAppMain.FrameMutex.WaitOne();
						Hwp.HwpAppMain.FrameMutex.ReleaseMutex();
						Hwp.HwpAppMain.FrameMutex.Dispose();
						Hwp.HwpAppMain.FrameMutex = null;
					}
					catch (AbandonedMutexException)
					{
					}
					
					// Idle Queue Command 실행
					const string frameName = AppName;

					long appThreadId = 0;

					// commandline이 없는 경우는 그냥 실행
					// commandline이 있는 경우는 idle Queue Command 실행
					// Command Line 주입처리를 위한 것
					if (commandline.Length != 0)
					{
						// 자식 프로세스가 부모 프로세스에게 MMF로 파라미터 전달
						appThreadId = thisProcess.Id; // 앱 프로세스 Id를 MMF  이름에 사용
						// The arguments are written to a memory-mapped file keyed by this process
						// id. That id is then posted as lParam, so OpenFromOtherInstance on the
						// receiving side can read them back.
						OSUtil.CreateOpenMemoryMappedFile(AppName, VersionName, commandline, ref appThreadId);
					}
					
					Process[] processes = Process.GetProcessesByName(thisProcess.ProcessName);
					foreach (Process process in processes)
					{
						try
						{
							// Only other processes running the same executable path, compared
							// case-insensitively, are candidates; processes whose module cannot be
							// read are skipped.
							if (process.Id == thisProcess.Id || 0 != string.Compare(process.MainModule.FileName, thisProcess.MainModule.FileName, true))
							{
								continue;
							}
						}
						catch (InvalidOperationException)
						{
							continue;
						}
						catch (Win32Exception)
						{
							continue;
						}

						// A process without a frame window for this app is passed over, and the
						// search moves on.
						IntPtr hWnd = Hnc.Frame.FrameManager.FindFirstFrameWindowImplHandle(process, frameName);

						if (hWnd != IntPtr.Zero)
						{
							if (commandline.Length == 0)
							{
								// 명령을 주입할 것이 없는 경우 Idle 주입
								NativeMethods.PostMessage(hWnd, UM_FILE_OPEN, IntPtr.Zero, IntPtr.Zero);
							}
							else
							{
								// 명령 주입이 있는 경우 MMF에 명령에 대한 파라미터 전달
								NativeMethods.PostMessage(hWnd, UM_FILE_OPEN, IntPtr.Zero, new IntPtr(appThreadId));
							}

							// The hand-off ends at the first window found, and this process
							// returns without creating an Application, so Main finishes.
							return false;
						}
					}
				}
			}

			HwpAppMain.UpdateSplashProgress(10);

			ProfileUtil.Begin("HwpAppMain::Run - new Application");
			application = new Application();

			application.Startup += OnApplicationStartup;
			application.Exit += OnApplicationExit;
			application.DispatcherUnhandledException += OnApplicationDispatcherUnhandledException;

			// With explicit shutdown, closing windows does not end the application; it ends only
			// through the Shutdown calls on startup failure or when all frames close.
			application.ShutdownMode = ShutdownMode.OnExplicitShutdown;
			ProfileUtil.End("HwpAppMain::Run - new Application");

			TimeStamp.BeginBlock();
			// Dependency Controller Load 처리 방식을 변경했기때문에 여기서 번들 파일을 로드하지 않아도 됨
			TimeStamp.EndBlock("InitDependencyLoader");

			application.Run();

			// This is reached after Shutdown, and the handlers are detached before returning.
			application.Startup -= OnApplicationStartup;
			application.Exit -= OnApplicationExit;
			application.DispatcherUnhandledException -= OnApplicationDispatcherUnhandledException;

			return false;
		}

		/// <summary>
		/// 다른 프로세스에서 MMF로 전달된 명령줄을 읽어 실행한다.
		/// </summary>
		/// <param name="threadId"></param>
		public void OpenFromOtherInstance(long threadId)
		{
			Hnc.Static.CommandParser commandParser = new Hnc.Static.CommandParser();
			// A zero id, posted when the other instance had no arguments, leaves the parser empty;
			// a null read from the mapped file does the same.
			if (threadId != 0)
			{
				// 파라미터가 들어왔다면
				string[] commandline = OSUtil.ReadOpenMemoryMappedFile(AppName, VersionName, threadId);
				if (commandline != null)
				{
					commandParser.ExecuteParsing(commandline);
				}
			}

			StartApp(commandParser);
		}

		void OnApplicationStartup(object sender, StartupEventArgs e)
		{
			Hnc.Static.CommandParser commandParser = new Hnc.Static.CommandParser();
			commandParser.ExecuteParsing(e.Args);

			// The splash progress advances to 15 before the shell command pre-processing and to 20
			// after it.
			HwpAppMain.UpdateSplashProgress(15);
			HwpApp.PreProcessShellCommand(commandParser);

			HwpAppMain.UpdateSplashProgress(20);
			// On success the current frame, if any, loads auto-saved files and opens its initial
			// dialog. On failure the splash is closed and the application is shut down explicitly,
			// because the shutdown mode requires it.
			if (StartApp(commandParser))
			{
				TimeStamp.BeginBlock();

				if (HwpFrameManager.Instance.Current != null)
				{
					HwpFrameManager.Instance.Current.LoadAutoSaveFiles();
					HwpFrameManager.Instance.Current.PopupInitialDialog();
				}
				
				TimeStamp.EndBlock("LoadAutoSaveFiles + PopupInitialDialog");
			}
			else
			{
				if (HwpAppMain.splash != null)
				{
					HwpAppMain.splash.Close();
					HwpAppMain.splash = null;
				}

				application.Shutdown();
			}

			TimeStamp.Stop();
		}
		
		void OnApplicationExit(object sender, ExitEventArgs e)
		{
			if (HwpAppMain.splash != null)
			{
				HwpAppMain.splash.Close();
				HwpAppMain.splash = null;
			}

			// The stored window positions of these five tools are cleared, then the engines exit:
			// application engine first, frame engine second.
			HwpApp.ControlEngine.RecentManager.ClearFramePosition("EqEditor");
			HwpApp.ControlEngine.RecentManager.ClearFramePosition("HPhoto");
			HwpApp.ControlEngine.RecentManager.ClearFramePosition("TextTo3D");            
			HwpApp.ControlEngine.RecentManager.ClearFramePosition("HncFinder");
			HwpApp.ControlEngine.RecentManager.ClearFramePosition("HncDic");

			HwpApp.Instance.ExitAppEngine();
			HwpApp.Instance.FrameEngine.Exit();
		}

		void OnApplicationDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
		{
			// Before the engines exist, the exception is left unhandled, so WPF's default handling
			// applies.
			if (HwpApp.ControlEngine == null || HwpApp.Framework == null)
			{
				return;
			}

			if (HwpApp.Framework.IsOption("EnableExceptionLog"))
			{
				HwpApp.ControlEngine.LogManager.SaveExceptionLog(e);
			}

			// Memory, COM and SEH exceptions are swallowed without a prompt after optional
			// logging; for OutOfMemoryException a full garbage collection is forced first.
			if (e.Exception is InsufficientMemoryException)
			{
				e.Handled = true;
				return;
			}

			if (e.Exception is System.Runtime.InteropServices.COMException ||
			    e.Exception is System.Runtime.InteropServices.SEHException)
			{
				e.Handled = true;
				return;
			}

			if (e.Exception is OutOfMemoryException)
			{
				System.GC.Collect();
				e.Handled = true;
				return;
			}

			// For example, answering Yes leaves Handled false, so the exception ends the
			// application, while No marks it handled and the dispatcher continues.
			MessageBoxResult result =
				System.Windows.MessageBox.Show(unhandledExceptionMessage + "\n\n" + e.Exception.Message,
				                HwpApp.PathManager.AppName, MessageBoxButton.YesNo, MessageBoxImage.Error);

			if (result != MessageBoxResult.Yes)
			{
				e.Handled = true;
			}
			
		}

		/// <summary>
		/// Registers this object with HwpApp and initialises the frame engine with the product,
		/// version and app names. It then subscribes to the first-frame and all-closed events, and
		/// returns false if engine initialisation fails.
		/// </summary>
		private bool InitFrameEngine(Hnc.Static.CommandParser commandParser)
		{
			HwpApp.Instance.AppMain = this;

			ProfileUtil.Begin("HwpAppMain::InitFrameEngine - FrameEngine.Init");
			if (HwpApp.Instance.FrameEngine.Init(ProductName,
			                                     VersionName,
			                                     AppName,
			                                     null,
			                                     null,
			                                     null,
			                                     null) == false)
			{
				return false;
			}
			ProfileUtil.End("HwpAppMain::InitFrameEngine - FrameEngine.Init");

			HwpApp.Instance.FrameEngine.FrameManager.FirstFrameLoaded += FrameManager_FirstFrameLoaded;
			HwpApp.Instance.FrameEngine.FrameManager.AllFrameClosed += FrameManager_AllFrameClosed;

			return true;
		}

		/// <summary>
		/// Starts the frame engine and then the application engine, once per process; later calls
		/// return true at once. An embedded (OLE) start initialises the engine as embedded.
		/// </summary>
		private bool InitApp(Hnc.Static.CommandParser commandParser)
		{
			if (isInitApp)
			{
				return true;
			}

			// The steps run in order: frame engine, usability consent, instance creation, app
			// engine (embedded or not), and post-init. The splash progress advances to 30, 60 and
			// 80 along the way.
			if (InitFrameEngine(commandParser) == false)
			{
				return false;
			}
			HwpAppMain.UpdateSplashProgress(30);

			AgreeUsabilityDataUsage(HwpApp.ControlEngine);

			HwpApp.Instance.CreateInstance();
			if (HwpApp.Instance.InitAppEngine(commandParser.ShellCommand == Hnc.Static.CommandParser.ShellCommandType.appEmbedded) == false)
			{
				return false;
			}
			HwpAppMain.UpdateSplashProgress(60);

			if (HwpApp.Instance.PostInitAppEngine() == false)
			{
				return false;
			}
			HwpAppMain.UpdateSplashProgress(80);

			// The old asset file info is brought up to date off the UI thread.
			BackgroundWorker asThread = new BackgroundWorker();
			asThread.DoWork += asThread_DoWork;
			asThread.RunWorkerAsync();

			// This is set only after every step succeeded, so a failed start leaves it false and a
			// later StartApp tries initialisation again.
			isInitApp = true;

			return true;
		}

		/// <summary>
		/// Returns true when startup ran, was deferred, or activated an existing sub-modal frame
		/// instead, and false only when InitApp fails.
		/// </summary>
		private bool StartApp(Hnc.Static.CommandParser commandParser)
		{
			if (isInitApp)
			{
				// When a sub-modal frame is active, the request only brings that frame forward and
				// the command line is not processed.
				if (HwpApp.FrameManager.ActivateSubModalFrame())
				{
					return true;
				}
			}

			if (StartUpAppLocking)
			{
				// Re-entry during startup is deferred to application idle with the same parser and
				// reported as success now.
				Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new System.Action(()=>{ StartApp(commandParser); }));
				
				return true;
			}
			
			// When a modal loop is running, an open system dialog defers the request the same way;
			// otherwise the dialog manager's modal state is cleared before startup continues.
			if (ComponentDispatcher.IsThreadModal)
			{
				IntPtr systemDlgWnd = HwpApp.ControlEngine.FrameSite.GetSystemDialogHandle(HwpApp.ControlEngine.FrameSite.CurrentFrame);
				if (systemDlgWnd != IntPtr.Zero)
				{
					Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new System.Action(()=>{ StartApp(commandParser); }));
					return true;
				}

				HwpApp.ControlEngine.DlgManager.ClearModal();
			}
			
			StartUpAppLocking = true;

			// The splash is shown only for the first start with the logo requested, and the
			// isShowSplash guard stops a second window if Main already showed one.
			if (isInitApp == false &&
			    commandParser.ShowLogo == true)
			{
				ShowSplash();
			}

			if (InitApp(commandParser) == false)
			{
				return false;
			}

			TimeStamp.BeginBlock();
			HwpApp.Instance.ProcessShellCommand(commandParser);
			TimeStamp.EndBlock("CreateFrame");

			StartUpAppLocking = false;

			return true;
		}

		void FrameManager_FirstFrameLoaded(object sender, System.EventArgs e)
		{
			ProfileUtil.Current("프레임 출력");
			// The first frame is up: a second instance waiting in Run may now post to it.
			if (HwpAppMain.FrameMutex != null)
			{
				HwpAppMain.FrameMutex.ReleaseMutex();
				HwpAppMain.FrameMutex.Dispose();
				HwpAppMain.FrameMutex = null;
			}
			// A non-null sender is cast to FrameWindow. The splash is then closed and its delegate
			// removed, and InitHNetComService is queued at SystemIdle on that frame's dispatcher.
			if (sender != null)
			{
				// App.Run 직후 Splash를 없앨 때 이벤트가 호출되는 데 위치를 잡는 데 사용함
				if (HwpAppMain.splash != null)
				{
					HwpAppMain.splash.Close();
					HwpAppMain.splash = null;
				}

				HwpApp.Framework.RemoveAppSplashDelegate();

				FrameWindow frameWindow = sender as FrameWindow;
				frameWindow.GetNativeImpl().Dispatcher.BeginInvoke(new System.Action(() => { HwpApp.Instance.InitHNetComService(); }), DispatcherPriority.SystemIdle);
			}
		}

		/// <summary>
		/// Releases the app mutex if held. ReleaseMutex throws ApplicationException when this
		/// thread does not own it, and that is only written to debug output. The application shuts
		/// down in every case.
		/// </summary>
		void FrameManager_AllFrameClosed(object sender, System.EventArgs e)
		{
			if (appMutex != null)
			{
				try
				{
					appMutex.ReleaseMutex();
				}
				catch (ApplicationException appEx)
				{
					System.Diagnostics.Debug.WriteLine(appEx.Message);
					System.Diagnostics.Debug.WriteLine(appEx.StackTrace);
				}

				appMutex.Dispose();
				appMutex = null;
			}

			application.Shutdown();	
		}

		/// <summary>
		/// Asks for usage-data consent only when usability logging is enabled, the TFOffice option
		/// is off and all three log options are still empty strings. The answer is written as 1 or
		/// 0 to all three, so the dialog is not asked again; the splash is hidden while it is open.
		/// </summary>
		void AgreeUsabilityDataUsage(Hnc.Controls.Engine engine)
		{
			if (engine != null && engine.Framework != null)
			{
				if (engine.LogManager.IsEnableUsabilityLog())
				{
					if (engine.Framework.IsOption("TFOffice") == false &&
					    engine.Framework.GetOptionString("EnableExceptionLog") == "" &&
					    engine.Framework.GetOptionString("EnableLog") == "" &&
					    engine.Framework.GetOptionString("EnableLogServer") == "")
					{
						UsabilityDataDlg dlg = new UsabilityDataDlg(engine);
						HideSplash();

						var showResult = dlg.ShowDialog();
						// ShowDialog returns a nullable bool, and only true counts as consent;
						// false or null store 0.
						if (showResult == true)
						{
							engine.Framework.SetOptionString("EnableExceptionLog", "1", true);
							engine.Framework.SetOptionString("EnableLog", "1", true);
							engine.Framework.SetOptionString("EnableLogServer", "1", true);
						}
						else
						{
							engine.Framework.SetOptionString("EnableExceptionLog", "0", true);
							engine.Framework.SetOptionString("EnableLog", "0", true);
							engine.Framework.SetOptionString("EnableLogServer", "0", true);
						}
						
						RestoreSplash();
					}
				}
			}
		}

		/// <summary>
		/// Runs on the BackgroundWorker thread started near the end of InitApp.
		/// </summary>
		private static void asThread_DoWork(object sender, DoWorkEventArgs e)
		{
			Hnc.Office.Controls.Manager.DramezaAssetInfoManager.UpdateOldAssetFileInfo(HwpApp.Instance.FrameEngine.ControlEngine);
		}
	}
}
