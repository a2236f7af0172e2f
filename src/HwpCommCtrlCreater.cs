/*
 * Supplies the shared office dialog module with objects that depend on this application's frame
 * proxy. Both CretaeCommCtrl overloads ask the current frame's proxy for a common-control proxy,
 * the second one parented to a window handle. Each wraps that proxy in a CommCtrl bound to the
 * control engine, or returns null when the result is not a CommCtrlProxy. The two launcher methods
 * run a throwaway login actor for command 35257. The two message methods show localized notices
 * through one timed message box.
 */
using System;
using Hwp.Actor;
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncOfficeModule;

namespace Hwp
{
    /// <summary>
    /// Office Module에서 Proxy Type에 의존적인 부분을 석세하기 위한 클래스.
    /// </summary>
    public sealed class HwpCommCtrlCreater : ICommCtrlCreater
    {
        public HwpCommCtrlCreater()
        {

        }

        public CommCtrl CretaeCommCtrl()
        {
            CommCtrlProxy pProxy = HwpFrameManager.Instance.Current.FrameProxy.GetCommCtrl() as CommCtrlProxy;
            if (pProxy != null)
            {
                return new Hnc.Office.Dlg.CommCtrl(HwpApp.ControlEngine, pProxy);
            }
            else
            {
                return null;
            }
        }

        public CommCtrl CretaeCommCtrl(IntPtr hwndParent)
        {
            CommCtrlProxy pProxy = HwpFrameManager.Instance.Current.FrameProxy.GetCommCtrl(hwndParent) as CommCtrlProxy;
            if (pProxy != null)
            {
                return new Hnc.Office.Dlg.CommCtrl(HwpApp.ControlEngine, pProxy);
            }
            else
            {
                return null;
            }
        }

        public void LauncherNetfficeOpen()
        {
            LogInNetfficeActor actor = new LogInNetfficeActor();
            // A new actor is created for each call and disposed right after Run, so no actor state
            // carries over between calls.
            actor.Run(new RunEventArgs(HwpApp.ControlEngine, HwpApp.ControlEngine.FrameSite.GetCommand(35257), CommandType.GENERAL));
            actor.Dispose();
        }

        public void LauncherNetfficeClose()
        {
            LogInNetfficeActor actor = new LogInNetfficeActor();
            actor.Run(new RunEventArgs(HwpApp.ControlEngine, HwpApp.ControlEngine.FrameSite.GetCommand(35257), CommandType.GENERAL));
            actor.Dispose();
        }

        public void MsgCommunicatingNetfficeLogin()
        {
            ShowMessageBoxTimeout(HwpApp.ControlEngine.StringManager.GetString("IDS_NETFFICE_LOGIN_COMM_MSG", false), HwpApp.ControlEngine.StringManager.GetString("IDS_NOTICE_TITLE", false), 3);
        }

        public void MsgCommunicatingNetfficeLogout()
        {
            ShowMessageBoxTimeout(HwpApp.ControlEngine.StringManager.GetString("IDS_NETFFICE_LOGOUT_COMM_MSG", false), HwpApp.ControlEngine.StringManager.GetString("IDS_NOTICE_TITLE", false), 3);
        }

        private void ShowMessageBoxTimeout(string message, string title, int timeout)
        {
            // The timeout is passed through unchanged; both callers pass 3.
            HwpApp.ControlEngine.Framework.ShowMessageBox(message, title, 0, null, timeout, "");
        }
    }
}
