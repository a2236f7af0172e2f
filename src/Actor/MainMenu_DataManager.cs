/*
 * Holds actors for the smart-tools connection features and the cloud clipboard.
 * SmartToolsBaseActor first requires the agent executable. It then picks an app name from the
 * clicked button's caption, shows a connection dialog, and shows either a QR-code dialog or an
 * already-connected message. SmartInputDlgActor adds its own executable check before delegating to
 * that flow, and VoiceCommandDlgActor uses it unchanged. The clipboard actors work through the
 * shared ClipboardManagerProxy instance: they open an item and then execute a paste action built
 * from its defaults, for the selected item or for each item, or they call DeleteAllItems after a
 * yes/no prompt.
 */
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

using Hwp.Actor;
using Hwp.Dlg;

using Hnc.Frame;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using Hnc.Controls.Native;
using HwpEngineWrapper;
using static HwpEngineWrapper.Global.Extern;





namespace Hwp.Actor
{
    class SmartToolsBaseActor : HwpFrameActor
    {
        /// <summary>
        /// Set from the sender on each run and left holding the last clicked button. Its Caption
        /// decides which app the flow is for.
        /// </summary>
        protected Hnc.Controls.Widgets.Button SmartToolsButton { get; set; }

        protected override bool OnRun(RunEventArgs args)
        {
            // ExeDir is joined directly to the file name, so it must end with a path separator. If
            // the agent is absent, a download is requested and the run returns false without
            // showing any dialog.
            String path = String.Format("{0}HNetCom.Agent.exe", PathManager.ExeDir);
            if (!InternalAddin.HncExistInternalAddin(path))
            {
                InternalAddin.HncDownloadInternalAddin("IDS_SmartTools");
                return false;
            }

            if (args == null)
                return false;

            // Only a Button sender can drive this flow, because the caption comparison below needs
            // one. Any other sender returns false.
            SmartToolsButton = args.Sender as Hnc.Controls.Widgets.Button;
            if (SmartToolsButton == null)
                return false;
            var inputText = HwpApp.ControlEngine.StringManager.GetString("IDS_SmartInput");
            var voiceText = HwpApp.ControlEngine.StringManager.GetString("IDS_VoiceCommand");
            // appName stays null when the caption matches neither localized string, and that null
            // is passed on to both dialogs.
            string appName = null;
            if (SmartToolsButton.Caption == inputText)
            {
                appName = inputText;
            }
            else if (SmartToolsButton.Caption == voiceText)
            {
                appName = voiceText;
            }
            var dlg = new HncToolsConnectionDlg(HwpApp.ControlEngine, HwpApp.Instance.FrameEngine, appName);
            // Everything in this block runs only when the connection dialog returns true. A false
            // or null result goes straight to disposal.
            if (dlg.ShowDialog() == true)
            {         
                HwpApp.Instance.InitHNetComServiceManual();

                if (SmartToolsButton.Caption == inputText)
                {
                    string exePath = "";
                    exePath = String.Format("{0}SmartInput.exe", PathManager.ExeDir);
                    // SmartInput is started only when no process of that name is running and the
                    // executable exists, so repeated runs do not launch a second copy.
                    Process[] processes = Process.GetProcessesByName("SmartInput");
                    if (processes != null && processes.Length == 0 && File.Exists(exePath))
                    {
                        try
                        {
                            Process.Start(exePath);
                        }
                        catch (Exception)
                        {
                            // If the process fails to start, the run ends with false before the QR
                            // dialog or the message is shown.
                            return false;
                        }
                    }
                }

                // When not connected, the QR dialog is built with the QR code type chosen in the
                // connection dialog. When connected, an info message joins the already-connected
                // text with the switch guide formatted with appName.
                if(HwpApp.Instance.FrameEngine.IsConnectedStatus() == false)
                {
                    var qrCodeDlg = new HncToolsQRCodeDlg(HwpApp.ControlEngine,
                                                              HwpApp.Instance.FrameEngine, dlg.QRCodeType, appName);
                    qrCodeDlg.ShowDialog();
                    qrCodeDlg.Dispose();
                }
                else
                {
                    StringBuilder message = new StringBuilder();
                    message.Append(HwpApp.ControlEngine.StringManager.GetFormatString("IDS_ODBC_ALREADY_CONNECT", ContainerType.Frame));
                    message.Append(" ");
                    message.AppendFormat(HwpApp.ControlEngine.StringManager.GetFormatString("IDS_AppSwitchGuideMsg", ContainerType.Frame), appName);
                    HwpApp.ControlEngine.Framework.InfoMessage(message.ToString());
                }
            }
            // Reached after both dialog outcomes, so the connection dialog is disposed whether or
            // not it was confirmed.
            dlg.Dispose();
            return true;
        }
    }

    class CloudClipboardDlgActor : SmartToolsBaseActor
    {
        /// <summary>
        /// Replaces the base flow entirely. It checks its own executable, then shows the connection
        /// dialog under the cloud clipboard name and ignores the dialog's result.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            String path = String.Format("{0}CloudClipboard.exe", PathManager.ExeDir);
            if (!InternalAddin.HncExistInternalAddin(path))
            {
                InternalAddin.HncDownloadInternalAddin("IDS_CloudClipboard");
                return false;
            }

            var appName = HwpApp.ControlEngine.StringManager.GetString("IDS_CloudClipboard");
            var dlg = new HncToolsConnectionDlg(HwpApp.ControlEngine, HwpApp.Instance.FrameEngine, appName);
            dlg.ShowDialog();
            dlg.Dispose();
            
            return true;
        }
    }
    class SmartInputDlgActor : SmartToolsBaseActor
    {
        /// <summary>
        /// Checks for SmartInput.exe first, then runs the base flow, which also checks the agent
        /// executable. The base result is discarded, so once the first check passes this always
        /// returns true.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            String path = String.Format("{0}SmartInput.exe", PathManager.ExeDir);
            if (!InternalAddin.HncExistInternalAddin(path))
            {
                InternalAddin.HncDownloadInternalAddin("IDS_SmartInput");
                return false;
            }
            base.OnRun(args);
            return true;
        }
    }
    /// <summary>
    /// Adds no members and runs the base flow, where a caption equal to the voice command string
    /// selects that string as appName.
    /// </summary>
    class VoiceCommandDlgActor : SmartToolsBaseActor
    {

    }
    class ClipboardListActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            Hnc.Controls.Widgets.ISelectEditable editable = args.Sender as Hnc.Controls.Widgets.ISelectEditable;
            if (editable == null)
                return false;

            // -1 means nothing is selected and ends the run with false; any other index goes
            // straight to the clipboard manager.
            int index = editable.SelectedIndex;
            if (index == -1)
                return false;

            var clipboardManager = HncOfficeModule.ClipboardManagerProxy.GetInstance();
            // The item is opened before the action is created and executed. The action's parameter
            // set uses the action's own set id and holds only its defaults, so no values are set
            // here.
            clipboardManager.OpenItem(index);

            HncParameterSetModule.HncAction pasteAction = HwpEngineWrapper.HwpActionManager.GetInstance().CreateAction(33952);
            HncParameterSetModule.HncParameterSet parameterSet = new HncParameterSetModule.HncParameterSet(pasteAction.GetSetId());
            pasteAction.GetDefault(parameterSet);
            pasteAction.Execute(parameterSet);
            pasteAction.Dispose();

            return true;
        }
    }

    class ClipboardPasteAllActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // The count is read once. Each index from 0 to count-1 gets its own OpenItem call
            // followed by a fresh action, and a count of 0 skips the loop and still returns true.
            int nItemCount = HncOfficeModule.ClipboardManagerProxy.GetInstance().GetItemCount();
            if (nItemCount > 0)
                for (int i = 0; i < nItemCount; i++)
                {
                    HncOfficeModule.ClipboardManagerProxy.GetInstance().OpenItem(i);
                    HncParameterSetModule.HncAction pasteAction = HwpEngineWrapper.HwpActionManager.GetInstance().CreateAction(33952);
                    HncParameterSetModule.HncParameterSet parameterSet = new HncParameterSetModule.HncParameterSet(pasteAction.GetSetId());
                    pasteAction.GetDefault(parameterSet);
                    pasteAction.Execute(parameterSet);
                    pasteAction.Dispose();
                }
            return true;
        }
    }

    class ClipboardDeleteAllActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        { 
            // Only an IDYES answer deletes; any other answer leaves the items in place, and the
            // run still returns true.
            var result = HwpApp.Framework.WarningMessageUsingKey("IDS_CLIPBOARD_DELETE_ALL_QUESTION", "IDS_Clipboard", (int)(eMsgState.MB_YESNO));
            if (result == (int)eMsgReturnValue.IDYES)
            {
                HncOfficeModule.ClipboardManagerProxy.GetInstance().DeleteAllItems();
            }
            return true;
        }
    }

    /// <summary>
    /// Like the two actors after it, adds no members, so all behaviour comes from HwpFrameActor.
    /// </summary>
    class ClipboardPasteActor : HwpFrameActor
    {

    }

    class ClipboardDeleteActor : HwpFrameActor
    {

    }

    class ClipboardPastePageActor : HwpFrameActor
    {

    }

}
