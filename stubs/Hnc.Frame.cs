// Stand-in for the vendor's Hnc.Frame namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Frame
{
	public partial class CommandManager
	{
	}

	public partial class DataSourceManager
	{
		public virtual dynamic GetAt(string arg1)
		{
			return default;
		}
	}

	public partial class FrameEngine
	{
		public event System.Action<object> actorUpdateHandler;

		public virtual global::Hnc.Frame.CommandManager CommandManager { get; set; }

		public virtual global::Hnc.Controls.Engine ControlEngine { get; set; }

		public virtual global::Hnc.Frame.DataSourceManager DataSourceManager { get; set; }

		public virtual dynamic EasterEgg { get; set; }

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

		public virtual bool Init(string productName, string versionName, string appName, string uxXmlName, string skinName, string cultureName, string helpMainUrl)
		{
			return default;
		}

		public virtual bool IsConnectedStatus()
		{
			return default;
		}

		public virtual void OnSerivceModeClosed()
		{
		}

		public virtual void SetActorUpdateHandler(object smartToolsActorUpdater)
		{
		}

		public virtual void SetHNetCommunicateHandler(object arg1, object arg2)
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

	public partial class FrameManager
	{
		public event System.EventHandler AllFrameClosed;

		public event System.EventHandler FirstFrameLoaded;

		public virtual dynamic CurrentFrame { get; set; }

		public virtual bool isAsyncAllClose { get; set; }

		public virtual void Activate(object id)
		{
		}

		public virtual bool ActivateSubModalFrame()
		{
			return default;
		}

		public virtual global::Hnc.Controls.Views.FrameWindow CreateFrame(string appName, bool showLauncher)
		{
			return default;
		}

		public virtual void DisableAllFrames()
		{
		}

		public virtual void EnableAllFrames()
		{
		}

		public static System.IntPtr FindFirstFrameWindowImplHandle(global::System.Diagnostics.Process process, string frameName)
		{
			return default;
		}

		public virtual int GetCount()
		{
			return default;
		}

		public virtual System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>> GetFrames()
		{
			return default;
		}

		public virtual void OpenFrame(uint fileVersion, int arg2, int arg3, bool arg4, int arg5, string documentPath)
		{
		}

		public virtual void RegisterEventHandler(string arg1, string arg2, global::Hnc.Controls.Widgets.ViewEventHandler arg3)
		{
		}

		public virtual void Update(int arg1, object hIGH)
		{
		}
	}

	public partial interface IAppCommandManager
	{
	}

	public partial interface IAppDRMManager
	{
	}
}
