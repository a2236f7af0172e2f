/*
 * Handles the title-bar button for the online space and its configuration menu commands. With no
 * session found, the button checks whether communication is in progress and whether the login
 * dialog can be used, then shows the login dialog. On confirmation it downloads the stored configs
 * if they exist, and it refreshes the frame UI. With a session and a config manager, it opens a
 * context menu under the button instead. The save, load and reset actors return
 * HncSpaceConfigUtil's results directly.
 */
using Hwp.Dlg;

namespace Hwp.Actor
{
    class HncSpaceTitlebarButtonActor : HwpActor
    {
        public override bool Run(Hnc.Controls.RunEventArgs args)
        {
            Hnc.Controls.Widgets.Button button = args.Sender as Hnc.Controls.Widgets.Button;
            if (button == null)
            {
                return false;
            }
            HncOfficeModule.NetfficeUtilProxy netfficeUtilProxy = new HncOfficeModule.NetfficeUtilProxy();
            // The session lookup is repeated in the else-if below, so it runs twice when no
            // session is found.
            if (!netfficeUtilProxy.FindSessionByNetfficeDriveUrl())
            {
                if (Hnc.Office.Dlg.CommCtrlManager.Instance.IsCommunicating())
                {
                    Hnc.Office.Dlg.CommCtrlManager.Instance.MsgCommunicatingNetfficeLogin();
                    return false;
                }

                if (!Hnc.Office.Dlg.NetfficeLoginWebViewDlg.IsUsable())
                {
                    return false;
                }

                Hnc.Office.Dlg.NetfficeLoginWebViewDlg dlg = new Hnc.Office.Dlg.NetfficeLoginWebViewDlg(HwpApp.ControlEngine);
                // Only an explicit true goes on; false or null falls through to the final return
                // true.
                bool? result = dlg.ShowDialog();
                if (result != null && result == true)
                {
                    // The config path uses the engine's VersionName, so each version looks up its
                    // own Configs.zip.
                    if (netfficeUtilProxy.IsConfigExist("HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwpApp.ControlEngine.PathManager.VersionName)))
                    {
                        Hnc.Office.Util.HncSpaceConfigUtil.DownloadConfigs(HwpApp.ControlEngine);
                    }
                    // SYNC_NOW makes the UI refresh right away after login.
                    HwpFrameManager.Instance.Current.Update((int)HwpDef.UpdateFlag.UPDATE_UI, Hnc.Controls.Views.FrameWindow.UpdatePriority.SYNC_NOW);
                    return true;
                }
            }
            else if (netfficeUtilProxy.FindSessionByNetfficeDriveUrl() && Hnc.Office.Util.HncSpaceConfigUtil.HasHncSpaceConfigManager(HwpApp.ControlEngine))
            {
                // The menu is placed below the button's native element and opened directly.
                Hnc.Controls.Views.ContextMenu menu = HwpApp.ControlEngine.ContextMenuManager.Load("IDC_DramezaSpaceTitleBarButtonMenu", true);
                if (menu != null)
                {
                    menu.PlacementTarget = button.GetNativeImpl();
                    menu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                    menu.StaysOpen = true;
                    menu.IsOpen = true;
                }
            }
            return true;
        }
    }

    class HncSpaceSaveConfigActor : HwpActor
    {
        public override bool Run(Hnc.Controls.RunEventArgs args)
        {
            return Hnc.Office.Util.HncSpaceConfigUtil.UploadConfigs(HwpApp.ControlEngine);
        }
    }

    class HncSpaceLoadConfigActor : HwpActor
    {
        public override bool Run(Hnc.Controls.RunEventArgs args)
        {
            return Hnc.Office.Util.HncSpaceConfigUtil.DownloadConfigs(HwpApp.ControlEngine);
        }
    }

    class HncSpaceResetConfigActor : HwpActor
    {
        public override bool Run(Hnc.Controls.RunEventArgs args)
        {
            return Hnc.Office.Util.HncSpaceConfigUtil.ResetConfigs(HwpApp.ControlEngine);
        }
    }
}
