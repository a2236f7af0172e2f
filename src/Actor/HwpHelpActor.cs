/*
 * Help menu commands. Most of them pass the control engine to an OfficeUtil helper and return
 * true. HelpDlgActor opens a fixed preview help page in preview mode and general help otherwise.
 * UserFeedbackDlgActor sends one entry of the native product info. AboutDlgActor fills a parameter
 * set for the about dialog from the product info and folder info arrays, then maps the dialog
 * result to an AskResult.
 */
using Hwp.Dlg;

namespace Hwp.Actor
{
    class HelpDlgActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            // The frame is used without a null check.
            if (frame.FrameMode == HwpDef.FrameModeFlag.PREVIEW_MODE)
            {
                string helpID = "/file/preview/preview.htm";
                Hnc.Controls.HelpUtil.DoDlgHelp(HwpApp.ControlEngine, helpID, null, null);
            }
            else
            {
                Hnc.Office.Util.OfficeUtil.DoHelp(HwpApp.ControlEngine);
            }
            return true;
        }
    }

    class OfficeHoneyPotActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // Opens the configured address with the shell "open" verb and no owner window; the
            // ShellExecute result is ignored.
            Hnc.Controls.Native.NativeMethods.ShellExecute(new System.IntPtr(0), "open", HwpApp.ControlEngine.PathManager.OfficeHoneyPotUrl,
                null, null, Hnc.Controls.Native.NativeMethods.ShowCommands.SW_SHOWNORMAL);
            return true;
        }
    }

    class WebQnADlgActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            Hnc.Office.Dlg.WebQnADlg webQnADlg = new Hnc.Office.Dlg.WebQnADlg(HwpApp.ControlEngine);
            // Shown modally; the dialog result is ignored.
            webQnADlg.ShowDialog();

            return true;
        }
    }

    class UserFeedbackDlgActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }
            // The UI helper is fetched only as a check and is not used afterwards.
            HwpAppModule.HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }
            string[] productInfo = HwpAppModule.HwpNativeUtilFuncCaller.GetProductInfo();
            // A null array, or one too short for the PRODUCT_INFO_HWND_PID slot, returns false
            // without sending feedback.
            if (productInfo != null && HwpDef.PRODUCT_INFO_HWND_PID < productInfo.Length)
            {
                Hnc.Office.Util.OfficeUtil.DoUserFeedback(HwpApp.ControlEngine, productInfo[HwpDef.PRODUCT_INFO_HWND_PID]);
                return true;
            }
            return false;
        }
    }

    class OnlineActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            Hnc.Office.Util.OfficeUtil.DoOnline(HwpApp.ControlEngine);
            return true;
        }
    }

    class HomepageActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            Hnc.Office.Util.OfficeUtil.DoHomepage(HwpApp.ControlEngine);
            return true;
        }
    }

    class BugBoardActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            string url = "https://groupware.example/ekp/scr/board/boardMain?brdId=BB354791413945968633582";
            // Passes a fixed board address to DoBugBoard.
            Hnc.Office.Util.OfficeUtil.DoBugBoard(HwpApp.ControlEngine, url);
            return true;
        }
    }

    class AboutDlgActor : HwpActionImplFrameActor
    {
        public override int OnPopupDialog(ref HncParameterSetModule.HncParameterSet set)
        {
            Hnc.Office.Dlg.AboutDlg dlg = new Hnc.Office.Dlg.AboutDlg(HwpApp.ControlEngine);
            // A fresh set is created on each call and disposed on both return paths after the
            // dialog closes.
            dlg.Set = new HncParameterSetModule.HncParameterSet((int)Hnc.Office.Dlg.ParameterSetID.SET_SID_OFFICEABOUT);
            string url = Hnc.SplashScreen.SplashScreen.GetImageUri(HwpApp.PathManager.AppName, HwpApp.PathManager.UxXmlName,
                Hnc.Controls.Manager.PathManager.DefaultUxXmlName, HwpApp.PathManager.CultureName, Hnc.Controls.Manager.PathManager.IsRtlCulture(HwpApp.PathManager.CultureName), Hnc.Controls.Manager.PathManager.ExeDir, "hwp_logo.png");
            // The logo path is set only when GetImageUri returns a non-empty string.
            if (!string.IsNullOrEmpty(url))
            {
                dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_LOGO_IMAGE_PATH, url);
            }

            string[] productInfo = HwpAppModule.HwpNativeUtilFuncCaller.GetProductInfo();
            // The full version comes from the PRODUCT_INFO_HWND_PID slot, the same slot
            // UserFeedbackDlgActor sends.
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_FULL_NAME, productInfo[HwpDef.PRODUCT_INFO_FULLNAME]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_SHORT_NAME, productInfo[HwpDef.PRODUCT_INFO_SHORTNAME]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_VERSION, productInfo[HwpDef.PRODUCT_INFO_VERSION]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_VERSION_FULL, productInfo[HwpDef.PRODUCT_INFO_HWND_PID]);
            string[] productFolderInfo = HwpAppModule.HwpNativeUtilFuncCaller.GetProductFolderInfo();
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_FULL_NAME_FOLDER, productFolderInfo[HwpDef.PRODUCT_INFO_FULLNAME]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_SHORT_NAME_FOLDER, productFolderInfo[HwpDef.PRODUCT_INFO_SHORTNAME]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_VERSION_FOLDER, productFolderInfo[HwpDef.PRODUCT_INFO_VERSION]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.PRODUCT_VERSION_FULL_FOLDER, productFolderInfo[HwpDef.PRODUCT_INFO_HWND_PID]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.COMPANY_NAME_FOLDER, productFolderInfo[HwpDef.PRODUCT_INFO_COMPNAY_NAME]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.COPY_RIGHT_FOLDER, productFolderInfo[HwpDef.PRODUCT_INFO_COPYRIGHT]);
            dlg.Set.SetString((int)Hnc.Office.Dlg.ParameterItemID.FOOTER_TEXT_FOLDER, productFolderInfo[HwpDef.PRODUCT_INFO_FOOTER_TEXT]);

            bool? ret = dlg.ShowDialog();
            // Only an explicit false maps to Cancel; true or null maps to Continue.
            if (ret == false)
            {
                dlg.Set.Dispose();
                return (int)Hnc.Controls.AskResult.Cancel;
            }
            dlg.Set.Dispose();
            return (int)Hnc.Controls.AskResult.Continue;
        }
    }
}
