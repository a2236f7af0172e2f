/*
 * Static helpers for the translation workspace: find the panel in the current frame, run the login
 * flow for the translation service, and open a URL through the shell. Login reuses an existing
 * session when it is still valid. Otherwise it shows the web-view login dialog and, once the
 * dialog reports success, downloads stored configs if an archive for this version exists, logs the
 * translator session in and reloads the panel settings.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using HwpEngineWrapper;

namespace Hwp.Actor
{
    static class TranslateWSUtil
    {
		//----------------------------------------------------------------
		// 현재 Documnet의 TranslateWorkspace 포인터를 얻음
		//----------------------------------------------------------------
		static public TranslateWS GetTranslateWorspace()
        {
			// Returns null when the frame has no workspace with this id or it is not a
			// TranslateWS.
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			WorkspaceManager managerWorkspace = hwpFrame.FrameWindow.WorkspaceManager;
			TranslateWS ws = managerWorkspace.Find("IDC_WS_Translate", false) as TranslateWS;             

            return ws;
        }

		//----------------------------------------------------------------
		// 번역 서비스 로그인 
		//----------------------------------------------------------------
		static public bool Login()
		{
			// Return values: true after showing the last error for an invalid session, false when
			// a valid session only needs its settings refreshed, false when the login dialog
			// cannot be used, and true once the dialog has closed, whatever its result.
			HncOfficeModule.HncTranslatorSessionUIProxy hncTranslatorSessionUIProxy = new HncOfficeModule.HncTranslatorSessionUIProxy();
			TranslateWS ws = GetTranslateWorspace();
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();			

			HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();
			if (translateManager != null && translateManager.IsLogined())
			{
				// An existing but invalid session shows the panel's last error and never opens the
				// login dialog.
				if (translateManager.CheckValidSession() == false)
				{
					ws.LastError();
					return true;
				}

				// 이미 로그인 상태임으로 갱신만 한다.
				ws.LoadSetting(true);

				return false;
			}

			if (Hnc.Office.Dlg.NetfficeLoginWebViewDlg.IsUsable() == false)
				return false;

			Hnc.Office.Dlg.NetfficeLoginWebViewDlg dlg = new Hnc.Office.Dlg.NetfficeLoginWebViewDlg(HwpApp.ControlEngine);

			// Settings are reloaded with false only after the dialog reports true; a cancelled
			// dialog still leads to true.
			bool? bRet = dlg.ShowDialog();
			if (bRet == true && bRet.HasValue)
			{
                HncOfficeModule.NetfficeUtilProxy netfficeUtil = new HncOfficeModule.NetfficeUtilProxy();

				// The archive path is built from the app's version name, so configs are downloaded
				// only when an archive for this version exists in the named config store.
				if(netfficeUtil.IsConfigExist("HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwpApp.ControlEngine.PathManager.VersionName)))
				{
					Hnc.Office.Util.HncSpaceConfigUtil.DownloadConfigs(HwpApp.ControlEngine);
				}

				// 번역 서비스로 로그인을 한다.
				hncTranslatorSessionUIProxy.Login();
				// 설정 갱신
				ws.LoadSetting(false);
			}

			return true;
		}

		//----------------------------------------------------------------
		// ShellExecute
		//----------------------------------------------------------------
		static public void ShellExecute(string url)
		{
			System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo();
			sInfo.UseShellExecute = true;
			sInfo.Verb = "open";
			// Uses the shell with the open verb, so IEXPLORE.EXE is resolved by the shell rather
			// than by a full path; Process.Start returns without waiting for the browser.
			sInfo.FileName = "IEXPLORE.EXE";
			sInfo.Arguments = url;

			System.Diagnostics.Process.Start(sInfo);
		}
    }
}
