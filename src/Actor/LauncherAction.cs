/*
 * Launcher actors show a panel in the current frame's launcher. Each subclass only names its
 * LauncherBodyType. The shared OnRun focuses the sender's category, then either reuses an existing
 * panel of that type or builds a new one. Building the Netffice panels requires the Netffice
 * utility to be usable, its protocol module to initialise, and the web browser utility to be
 * usable; the open panel also needs a DRM check on ActionId. Any failed check returns false
 * without showing a panel. The new-document actor handles Execute itself.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;

using Hnc.Office.Dlg;
using Hnc.Office.Util;

using HncParameterSetModule;
using HncRibbonModule = Hnc.Controls.Unmanaged.Ribbons.HncRibbon;

using HwpAppModule;
using HwpEngineWrapper;

using HncOfficeModule;

namespace Hwp.Actor
{
	abstract class HwpLauncherActor : HwpFrameActor
	{
		public abstract LauncherBodyType GetBodyType();

		protected HwpLauncherActor() 
		{
		}
		protected override bool OnRun(RunEventArgs args)
		{
			// With no launcher in the current frame there is nothing to show, so the actor reports
			// failure.
			if (HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher == null)
				return false;

			LauncherBodyType bodyType = GetBodyType();
			if (args.Sender != null)
				HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.CategoryFocus(args.Sender.CommandRef.Name);

			// An existing panel is reused and returns true before any availability check runs, so
			// the checks below apply only when a panel is first built.
			if (HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.ContainBodyPanel(bodyType))
			{
				HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType);
				return true;
			}

			// A body type with no case here leaves the launcher unchanged but still returns true.
			switch (bodyType)
			{
				case LauncherBodyType.NewDocument:
					HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType, new LauncherNewDocument(HwpApp.ControlEngine));
					break;
				case LauncherBodyType.NetfficeOpen:
					{
						NetfficeUtilProxy netfficeUtilProxy = new NetfficeUtilProxy();
						// The checks run in order and stop at the first failure, so later modules
						// are not initialised when an earlier check fails.
						if (!netfficeUtilProxy.IsUsable("IDS_LoadNetfficeDlg"))
							return false;
						if (!netfficeUtilProxy.InitProtocolModule())
							return false;
						if (!HncWebBrowserUtil.IsUsable("IDS_LoadNetfficeDlg"))
							return false;

						// Only the open path runs the DRM check; the save path builds its panel
						// without one.
						if (!HwpEngineWrapper.HwpDRMManagerCli.Instance.CheckActionExecute(ActionId))
							return false;

						HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType,
							new LauncherNetfficePanel(HwpApp.ControlEngine, CommonNetfficePanel.NetfficeType.Open));

						break;
					}
				case LauncherBodyType.NetfficeSave:
					{
						NetfficeUtilProxy netfficeUtilProxy = new NetfficeUtilProxy();
						if (!netfficeUtilProxy.IsUsable("IDS_SaveNetfficeDlg"))
							return false;
						if (!netfficeUtilProxy.InitProtocolModule())
							return false;
						if (!HncWebBrowserUtil.IsUsable("IDS_SaveNetfficeDlg"))
							return false;

						HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType, new LauncherNetfficePanel(HwpApp.ControlEngine, CommonNetfficePanel.NetfficeType.Save));
						
						break;
					}
				case LauncherBodyType.ContentsDownload:
					{
						if (!HncWebBrowserUtil.IsUsable("IDS_DownloadOnlineTemplates"))
							return false;

						HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType, new HwpContentsDownloadPanel(HwpApp.ControlEngine));

						break;
					}
			}

			return true;
		}
		/// <summary>
		/// Every launcher actor reports true here, both through this base and through the subclass
		/// overrides.
		/// </summary>
		protected override bool OnIsShowLauncher()
		{
			return true;
		}
	}

	class LauncherNewDocumentActor : HwpLauncherActor
	{
		public override LauncherBodyType GetBodyType()
		{
			return LauncherBodyType.NewDocument;
		}
		protected override bool OnRun(RunEventArgs args)
		{
			// Execute closes the launcher and, unless the app is still loading, runs engine action
			// 53248. Every other command type falls through to the base, which shows the
			// NewDocument panel.
			if (args.CommandType == CommandType.Execute)
			{
				HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.Close();
				if (!HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.IsAppLoading)
					HwpEngineWrapper.HwpActionManager.GetInstance().DoAction(53248);
				return true;
			}
			return base.OnRun(args);
		}
	}

	class LauncherNetfficeOpenActor : HwpLauncherActor
	{
		public override LauncherBodyType GetBodyType()
		{
			return LauncherBodyType.NetfficeOpen;
		}
		protected override bool OnIsShowLauncher()
		{
			return true;
		}
	}

	class LauncherNetfficeSaveActor : HwpLauncherActor
	{
		public override LauncherBodyType GetBodyType()
		{
			return LauncherBodyType.NetfficeSave;
		}
		protected override bool OnIsShowLauncher()
		{
			return true;
		}
	}

	class LauncherContentsDownloadActor : HwpLauncherActor
	{
		public override LauncherBodyType GetBodyType()
		{
			return LauncherBodyType.ContentsDownload;
		}
		protected override bool OnIsShowLauncher()
		{
			return true;
		}
	}
}
