/*
 * Lets the user pick an image file and applies it through the frame action set in the constructor.
 * OnRun first checks the arguments, the DRM gate for that action and the current frame. It then
 * shows a file dialog owned by the current frame window and sends the chosen path in a parameter
 * set to ExecuteSetAction. A failed check, a cancelled dialog or an empty path each end with
 * false, and no action runs.
 */
using System;
using System.Text;

using Hnc.Controls;
using Hnc.Office.Util;

using HncParameterSetModule;
using HwpAppModule;
using System.Windows;
using HncBaseModule;
using HwpEngineWrapper;

namespace Hwp.Actor
{
    class FillPictureDlgActor : HwpFrameActor
    {
        #region PUBLIC

        public FillPictureDlgActor()
        {
            ActionId = 45447;
        }

        #endregion

        #region "protected override method"

        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args)
            {
                return false;
            }

            // The DRM manager can veto the action before any dialog appears.
            if (false == HwpDRMManagerCli.Instance.CheckActionExecute(ActionId))
            {
                return false;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (null == frame)
            {
                return false;
            }
            
            ExplorerStyleFileDlg pImageOpenDlg = new ExplorerStyleFileDlg(ExplorerStyleFileDlg.DIALOG_TYPE.LIB_DLG, HwpApp.Framework);
            
            string strFilter = ImageFilterUtil.GetLoadedImageFilter(HwpApp.StringManager);
            // A single trailing '|' is dropped from the filter, so "Images|*.png|" becomes
            // "Images|*.png".
            if (!string.IsNullOrEmpty(strFilter) && '|' == strFilter[strFilter.Length - 1])
            {
                strFilter = strFilter.Substring(0, strFilter.Length - 1);
            }

            string strTempTitle = HwpApp.StringManager.GetString("IDS_OpenImageTitle", false);
            pImageOpenDlg.SetTitle(strTempTitle);
            pImageOpenDlg.SetFilterIndex(2);
            pImageOpenDlg.SetFilter(strFilter);

            IntPtr hTempWnd = HwpApp.FrameManager.CurrentFrame.GetWindowHandle(true);
            if (false == pImageOpenDlg.ShowDialog(hTempWnd))
            {
                return false;
            }

            String strImagePath = pImageOpenDlg.GetPathName();
            // An empty path counts as failure even when the dialog reported success.
            if (0 == strImagePath.Length)
            {
                return false;
            }

            HncParameterSet pInParam = new HncParameterSet(32804);
            pInParam.SetString(40963, strImagePath);
            pInParam.SetUInt(40965, 6, 1);
            bool bRes = frame.ExecuteSetAction(ActionId, pInParam);

            return bRes;
        }
        #endregion
    }
}
