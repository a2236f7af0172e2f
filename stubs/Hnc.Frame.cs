// Stand-in for the vendor's Hnc.Frame namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Frame
{
	public partial class DataSourceManager
	{
		private readonly global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.DataSource> dataSources = new global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.DataSource>();

		/// <summary>
		/// The data source of that name, kept from the first time it is asked for; empty until filled.
		/// </summary>
		public virtual global::Hnc.Controls.DataSource GetAt(string name)
		{
			global::Hnc.Controls.DataSource dataSource;
			if (!this.dataSources.TryGetValue(name, out dataSource))
			{
				dataSource = new global::Hnc.Controls.DataSource(null) { Name = name };
				this.dataSources.Add(name, dataSource);
			}
			return dataSource;
		}
	}

	public partial class EasterEgg
	{
		public virtual bool IsAlreadyEasterEgg { get; set; }

		public virtual bool IsEasterEgg { get; set; }
	}

	public partial class FrameEngine
	{
		public event System.Action<object> actorUpdateHandler;

		public virtual global::Hnc.Frame.CommandManager CommandManager { get; set; }

		public virtual global::Hnc.Controls.Engine ControlEngine { get; set; }

		public virtual global::Hnc.Frame.DataSourceManager DataSourceManager { get; set; }

		public virtual global::Hnc.Frame.EasterEgg EasterEgg { get; set; }

		public virtual global::Hnc.Frame.FrameManager FrameManager { get; set; }

		public virtual global::Hnc.Frame.Loader.UxXmlLoader UxXmlLoader { get; set; }

		public virtual global::Hnc.Frame.FrameEngine Create()
		{
			return default;
		}

		public virtual void Exit()
		{
		}

		public virtual bool GetEnableSmartTools()
		{
			return default;
		}

		/// <summary>
		/// The stand-in has no skin or culture to load: it hands the names to the path manager (the
		/// default ux when none is given), has its ux loader load that ux and succeeds, so that the
		/// product engine can register its own parts.
		/// </summary>
		public virtual bool Init(string productName, string versionName, string appName, string uxXmlName = null, string skinName = null, string cultureName = null, string helpMainUrl = null)
		{
			global::Hnc.Controls.Manager.PathManager paths = this.ControlEngine.PathManager;
			paths.AppName = appName;
			paths.VersionName = versionName;
			paths.UxXmlName = uxXmlName ?? global::Hnc.Controls.Manager.PathManager.DefaultUxXmlName;
			paths.SkinName = skinName;
			paths.CultureName = cultureName;
			this.UxXmlLoader.Load(paths.UxXmlName);
			return true;
		}

		public virtual bool IsConnectedStatus()
		{
			return default;
		}

		public virtual void OnSerivceModeClosed()
		{
		}

		public virtual void SetActorUpdateHandler(System.Action<object> handler)
		{
			this.actorUpdateHandler += handler;
		}

		public virtual void SetHNetCommunicateHandler(object sender, global::Hnc.Frame.FrameEngine.HNetStatusCommunicateHandler handler)
		{
		}

		public virtual void StartHNetHostServiceManual(string hnet_parameters)
		{
		}

		public virtual void StartVCServiceHost()
		{
		}

		public delegate void HNetStatusCommunicateHandler(object sender, int status, string functionKey);
	}

	/// <summary>
	/// Keeps the frame windows it creates: the one activated last is the current frame. The first
	/// frame that is shown raises FirstFrameLoaded, the last one that closes AllFrameClosed.
	/// </summary>
	public partial class FrameManager
	{
		private readonly global::Hnc.Controls.Engine engine;
		// Held as views: a list of FrameWindow would load the window's WPF types with the manager.
		private readonly global::System.Collections.Generic.List<global::Hnc.Controls.Views.View> frames = new global::System.Collections.Generic.List<global::Hnc.Controls.Views.View>();
		private int created;
		private bool firstLoaded;
		// The handlers the program registers by widget id and event name, for every frame's widgets.
		private static readonly global::System.Collections.Generic.List<global::System.Tuple<string, string, global::Hnc.Controls.Widgets.ViewEventHandler>> eventHandlers = new global::System.Collections.Generic.List<global::System.Tuple<string, string, global::Hnc.Controls.Widgets.ViewEventHandler>>();

		public FrameManager(global::Hnc.Controls.Engine engine)
		{
			this.engine = engine;
		}

		public event System.EventHandler AllFrameClosed;

		public event System.EventHandler FirstFrameLoaded;

		public virtual global::Hnc.Controls.Views.FrameWindow CurrentFrame { get; set; }

		public virtual bool isAsyncAllClose { get; set; }

		public virtual void Activate(object id)
		{
			global::Hnc.Controls.Views.FrameWindow frame = (global::Hnc.Controls.Views.FrameWindow)this.frames.Find(f => Equals(f.Id, id));
			if (frame == null)
			{
				return;
			}
			if (this.CurrentFrame != null)
			{
				this.CurrentFrame.IsActive = false;
			}
			this.CurrentFrame = frame;
			frame.IsActive = true;
		}

		public virtual bool ActivateSubModalFrame()
		{
			return default;
		}

		public virtual global::Hnc.Controls.Views.FrameWindow CreateFrame(string appName, bool showLauncher)
		{
			global::Hnc.Controls.Views.FrameWindow frame = new global::Hnc.Controls.Views.FrameWindow(this.engine, appName + ++this.created);
			frame.AppTitle = appName;
			frame.Loaded += this.OnFrameLoaded;
			frame.AfterClosed += this.OnFrameClosed;
			frame.Launcher = showLauncher ? global::Hnc.Frame.Loader.UxXmlLoader.CreateView<global::Hnc.Controls.Views.Launcher>(null, this.engine) : null;
			frame.Activated += (sender, e) => this.Activate(frame.Id);
			this.frames.Add(frame);
			return frame;
		}

		private void OnFrameLoaded(object sender, System.EventArgs e)
		{
			if (!this.firstLoaded)
			{
				this.firstLoaded = true;
				if (this.FirstFrameLoaded != null)
				{
					this.FirstFrameLoaded(sender, e);
				}
			}
		}

		private void OnFrameClosed(object sender, System.EventArgs e)
		{
			this.frames.Remove((global::Hnc.Controls.Views.View)sender);
			if (this.CurrentFrame == sender)
			{
				this.CurrentFrame = null;
				if (this.frames.Count > 0)
				{
					this.Activate(this.frames[this.frames.Count - 1].Id);
				}
			}
			if (this.frames.Count == 0)
			{
				if (this.AllFrameClosed != null)
				{
					this.AllFrameClosed(this, e);
				}
			}
		}

		public virtual void DisableAllFrames()
		{
		}

		public virtual void EnableAllFrames()
		{
		}

		/// <summary>
		/// The first frame of another running copy is that process's main window.
		/// </summary>
		public static System.IntPtr FindFirstFrameWindowImplHandle(global::System.Diagnostics.Process process, string frameName)
		{
			return process.MainWindowHandle;
		}

		public virtual int GetCount()
		{
			return this.frames.Count;
		}

		public virtual global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.Views.FrameWindow> GetFrames()
		{
			global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.Views.FrameWindow> frames = new global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.Views.FrameWindow>();
			foreach (global::Hnc.Controls.Views.FrameWindow frame in this.frames)
			{
				frames.Add(frame.Id, frame);
			}
			return frames;
		}

		public virtual void OpenFrame(uint fileVersion, int arg2, int arg3, bool arg4, int arg5, string documentPath)
		{
		}

		public virtual void RegisterEventHandler(string widgetId, string eventName, global::Hnc.Controls.Widgets.ViewEventHandler handler)
		{
			eventHandlers.Add(global::System.Tuple.Create(widgetId, eventName, handler));
		}

		/// <summary>
		/// A widget the ux builds gets the handlers registered for its id, each on its event of the
		/// registered name.
		/// </summary>
		internal static void AddEventHandlers(global::Hnc.Controls.Widgets.Widget widget)
		{
			foreach (global::System.Tuple<string, string, global::Hnc.Controls.Widgets.ViewEventHandler> entry in eventHandlers)
			{
				global::System.Reflection.EventInfo info = entry.Item1 == widget.Id ? widget.GetType().GetEvent(entry.Item2) : null;
				if (info != null)
				{
					info.AddEventHandler(widget, System.Delegate.CreateDelegate(info.EventHandlerType, entry.Item3.Target, entry.Item3.Method));
				}
			}
		}

		public virtual void Update(int updateFlags, global::Hnc.Controls.Views.FrameWindow.UpdatePriority priority)
		{
		}
	}

	public partial interface IAppDRMManager
	{
		bool CheckExecute(global::Hnc.Controls.Command command, global::Hnc.Controls.Views.FrameWindow currentFrame);

		bool CheckEnable(global::Hnc.Controls.Command command, int flag, global::Hnc.Controls.Views.FrameWindow currentFrame);
	}
}
