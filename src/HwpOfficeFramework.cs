/*
 * Connects outside requests and engine callbacks to the program's commands. ExecuteCommand routes
 * command names from the chatbot side: names with the HncChatBot_ prefix go to ChatBotWS after
 * some arguments are adjusted, a few query names compute a value and re-enter ExecuteCommand under
 * a prefixed name, and names in CommandMap run the mapped frame command on the UI dispatcher. Run,
 * GetDefault, Modify and Execute take an engine action id, find its HwpCommand, create its actor
 * and call the matching actor step. They return false or 0 when any link in that chain is missing.
 * Update pushes update flags to the frames.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using Hwp.Actor;
using HwpEngineWrapper;
using Hwp.Dlg;
using Hwp.Updater;
using HwpAppModule;
using System.Collections.Generic;

namespace Hwp
{
    class HwpOfficeFramework : HwpDlgOfficeFramework
    {
        #region member
        /// <summary>
        /// Maps incoming command names to frame command names. Most map to themselves, but a few
        /// differ, such as InsertText to InsertSmartSearchedText and CancelSearchPen to
        /// ReleaseMouseHandler. A name absent here falls through ExecuteCommand without effect.
        /// </summary>
        private static readonly Dictionary<string, string> CommandMap = new Dictionary<string, string>()
        {
            {"New", "New"},
            {"NetfficeOpen", "OpenDlg"},
            {"NetfficeSaveAs", "SaveNetfficeDlg"},
            {"NetfficeSave", "NetfficeSave"},
            {"UserFeedbackDlg", "UserFeedbackDlg"},
            {"LogInNetffice", "LogInNetffice"},
            {"StartSmartSearchPen", "StartSmartSearchPen"},
            {"InsertText", "InsertSmartSearchedText"},
            {"CancelSearchPen", "ReleaseMouseHandler"},
            {"NewTab", "NewTab"},
            {"TemplateDlg", "TemplateDlg"},
            {"OpenDlg", "OpenDlg"},
            {"Save", "Save"},
            {"SaveAsDlg", "SaveAsDlg"},
            {"CompatibleDocDlg", "CompatibleDocDlg"},
            {"DocInfoDlg", "DocInfoDlg"},
            {"PrintDlg", "PrintDlg"},
            {"SetupPaperDlg", "SetupPaperDlg"},
            {"PasteSpecialDlg", "PasteSpecialDlg"},
            {"CopyPropertyDlg", "CopyPropertyDlg"},
            {"FindDlg", "FindDlg"},
            {"FindReplaceDlg", "FindReplaceDlg"},
            {"GotoDlg", "GotoDlg"},
            {"AutoTextDlg", "AutoTextDlg"},
            {"InsertSymbolDlg", "InsertSymbolDlg"},
            {"ConvertHanjaDlg", "ConvertHanjaDlg"},
            {"RegisterHanjaWordDlg", "RegisterHanjaWordDlg"},
            {"HanjaBusuDlg", "HanjaBusuDlg"},
            {"HanjaMeanDlg", "HanjaMeanDlg"},
            {"HanjaNamesDicDlg", "HanjaNamesDicDlg"},
            {"DateTimeFormatDlg", "DateTimeFormatDlg"},
            {"InsertPictureDlg", "InsertPictureDlg"},
            {"EquationEditorDlg", "EquationEditorDlg"},
            {"BookmarkDlg", "BookmarkDlg"},
            {"HyperlinkDlg", "HyperlinkDlg"},
            {"InsertCrossReferenceDlg", "InsertCrossReferenceDlg"},
            {"InsertFieldTemplateDlg", "InsertFieldTemplateDlg"},
            {"FileInsertionDlg", "FileInsertionDlg"},
            {"InsertOLEDlg", "InsertOLEDlg"},
            {"FontDlg", "FontDlg"},
            {"ParaDlg", "ParaDlg"},
            {"ParaNumberBulletDlg", "ParaNumberBulletDlg"},
            {"FormatStyleDlg", "FormatStyleDlg"},
            {"MultiLevelDlg", "MultiLevelDlg"},
            {"HeaderFooterDlg", "HeaderFooterDlg"},
            {"PageNumPosDlg", "PageNumPosDlg"},
            {"HidePageDlg", "HidePageDlg"},
            {"SectionDlg", "SectionDlg"},
            {"SpellingDlg", "SpellingDlg"},
            {"DicDlg", "DicDlg"},
            {"HanjaDictionaryDlg", "HanjaDictionaryDlg"},
            {"ThesaurusDlg", "ThesaurusDlg"},
            {"QuickCorrectContextDlg", "QuickCorrectContextDlg"},
			{"HIMKeyboardDlg", "HIMKeyboardDlg"},
			{"HIMKeyboardViewOptionDlg", "HIMKeyboardViewOptionDlg"},
            {"MacroDefineDlg", "MacroDefineDlg"},
            {"MacroRunnerDlg", "MacroRunnerDlg"},
            {"IndexMarkDlg", "IndexMarkDlg"},
            {"MailMergeFieldDlg", "MailMergeFieldDlg"},
            {"MailMergeGenerateDlg", "MailMergeGenerateDlg"},
            {"PlayPresentation", "PlayPresentation"},
            {"InsertTableDlg", "InsertTableDlg"},
            {"HelpDlg", "HelpDlg"},
        };
        /// <summary>
        /// The key is the command whose action id is checked, and the value is the token reported
        /// when that action is enabled.
        /// </summary>
        private static readonly Dictionary<string, string> insertCommandMap = new Dictionary<string, string>()
        {
            {"Footnotes", "FootNotes"},
            {"Endnotes", "EndNotes"},
            {"InsertMemo", "Memo"},
        };
        /// <summary>
        /// Longest text, in characters, accepted as SmartSearchPenSetText arguments.
        /// </summary>
        private const int MAX_SMARTSEARCHTEXT_LENGTH = 300;
        #endregion //member

        public override void ExecuteCommand(string commandName, string commandArgs = null)
        {
            if (commandName.StartsWith("HncChatBot_"))
            {
                if (commandName == "HncChatBot_SmartSearchPenSetText")
                {
                    // Longer arguments are cut to their first 300 characters; null or shorter
                    // arguments pass unchanged.
                    if (commandArgs != null && commandArgs.Length > MAX_SMARTSEARCHTEXT_LENGTH)
                    {
                        commandArgs = commandArgs.Substring(0, MAX_SMARTSEARCHTEXT_LENGTH);
                    }
                }
                else if (commandName == "HncChatBot_GetAppInfo")
                {
                    string[] strInfos = HwpNativeUtilFuncCaller.GetProductInfo();
                    // The product info replaces the arguments only when it has at least four
                    // entries, and then its fourth entry is sent. Otherwise the incoming arguments
                    // are sent as they came.
                    if (strInfos != null && strInfos.Length > 3)
                    {
                        commandArgs = strInfos[3];
                    }                    
                }
                Hnc.Office.Dlg.ChatBotWS.ChatBotCommand(Engine, commandName, commandArgs);
            }
            else if (commandName == "GetChatBotInsertionStatus")
            {
                string insertableInfo = string.Empty;
                // Builds a slash-joined list of the tokens whose actions are enabled. With
                // Footnotes and InsertMemo enabled and Endnotes not, the result is
                // "FootNotes/Memo"; with none enabled it is empty.
                foreach (KeyValuePair<string, string> keyValue in insertCommandMap)
                {
                    int ActionId = HwpCommandManager.GetActionId(keyValue.Key);
                    if (HwpActionManager.GetInstance().IsEnabledAction(ActionId))
                    {
                        if (!string.IsNullOrEmpty(insertableInfo))
                        {
                            insertableInfo += "/";
                        }
                        insertableInfo += keyValue.Value;
                    }
                } 
                
                // Re-entering with the prefixed name sends the result through the HncChatBot_
                // branch above.
                this.ExecuteCommand("HncChatBot_GetChatBotInsertionStatus", insertableInfo);
            }
            else if (commandName == "GetNetfficeFileId")
            {
                HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
                // Requires a current frame with an active document.
                string netFileId =  hwpFrame.GetActiveDocument().GetServerFileId();
                this.ExecuteCommand("HncChatBot_GetNetfficeFileId", netFileId);
            }
            else if (commandName == "GetSpellCheckedText")
            {
                return; //hncchatbot으로 받아서 처리하도록 바뀜.
            }
            else if (commandName == "OpenLastOpenedMenu")
            {
                HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
                hwpFrame.FrameWindow.MenuBar.OpenLastOpendMenu();
            }
            else if (commandName == "OpenContextMenu")
            {
                HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
                hwpFrame.ActiveView.OpenContextMenu();
            }
            else if (CommandMap.ContainsKey(commandName))
            {
                // The frame site is asked for the mapped name, not the incoming one; if no command
                // has that name, nothing happens.
                Command command = Engine.FrameSite.GetCommand(CommandMap[commandName]);

                if (command != null)
                {
                    Dictionary<string, string> dic = null;
                    if (!string.IsNullOrEmpty(commandArgs))
                    {
                        // Arguments, when given, are parsed into a dictionary by ChatBotUtil;
                        // otherwise the actor receives null.
                        dic = ChatBotUtil.CreateDicByText(commandArgs);
                    }
                    RunEventArgs args = new RunEventArgs(Engine, command, dic, CommandType.Dialog);
                    // The actor runs later on the WPF application dispatcher at Normal priority.
                    // ExecuteCommand therefore returns before the command has run, and its outcome
                    // is not reported back.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(
                    new System.Action(() =>
                    {
                        Engine.ActorManager.Run(args);
                    }), System.Windows.Threading.DispatcherPriority.Normal, null);
                }
            }
        }

        /// <summary>
        /// An action id with no HwpCommand yields false; otherwise the actor manager's result is
        /// returned.
        /// </summary>
        public override bool Run(int actionId, IntPtr? marker)
        {
            HwpCommand hwpCommand = HwpApp.CommandManager.GetCommand(actionId) as HwpCommand;
            if (hwpCommand == null)
            {
                return false;
            }

            return HwpApp.ControlEngine.ActorManager.Run(hwpCommand, marker);
        }


        /// <summary>
        /// GetDefault, Modify and Execute follow the same chain. The command is found by action id,
        /// and an actor is created with the marker, which must be an HwpActionImplFrameActor. That
        /// actor is then initialized with the command, and the actor step runs only if every link
        /// succeeds.
        /// </summary>
        public override bool GetDefault(int actionId, ref HncParameterSetModule.HncParameterSet engineSet, IntPtr? marker)
        {
            HwpCommand hwpCommand = HwpApp.CommandManager.GetCommand(actionId) as HwpCommand;
            if (hwpCommand == null)
            {
                return false;
            }

            HwpActionImplFrameActor actor = HwpApp.ControlEngine.ActorManager.Create(hwpCommand, marker) as HwpActionImplFrameActor;
            if (actor == null)
            {
                return false;
            }

            if (!actor.Init(hwpCommand))
            {
                return false;
            }

            // engineSet is passed by reference, so the actor may fill or replace the caller's set.
            return actor.OnGetDefault(ref engineSet);
        }


        /// <summary>
        /// Each failure in the chain returns 0; otherwise the dialog step's result is passed back.
        /// </summary>
        public override int Modify(int actionId, ref HncParameterSetModule.HncParameterSet engineSet, IntPtr? marker)
        {
            HwpCommand hwpCommand = HwpApp.CommandManager.GetCommand(actionId) as HwpCommand;
            if (hwpCommand == null)
            {
                return 0;
            }

            HwpActionImplFrameActor actor = HwpApp.ControlEngine.ActorManager.Create(hwpCommand, marker) as HwpActionImplFrameActor;
            if (actor == null)
            {
                return 0;
            }

            if (!actor.Init(hwpCommand))
            {
                return 0;
            }

            return actor.OnPopupDialog(ref engineSet);
        }


        public override bool Execute(int actionId, HncParameterSetModule.HncParameterSet engineSet, IntPtr? marker)
        {
            HwpCommand hwpCommand = HwpApp.CommandManager.GetCommand(actionId) as HwpCommand;
            if (hwpCommand == null)
            {
                return false;
            }

            HwpActionImplFrameActor actor = HwpApp.ControlEngine.ActorManager.Create(hwpCommand, marker) as HwpActionImplFrameActor;
            if (actor == null)
            {
                return false;
            }

            if (!actor.Init(hwpCommand))
            {
                return false;
            }

            return actor.OnExecute(engineSet);
        }


        #region Update
        public override void Update(int flag, bool isSend = false)
        {
            // Workspace managers of all frames are updated only when UpdateFlag.IsContain finds 16
            // in the flag.
            if (UpdateFlag.IsContain(flag, 16))
            {
                int count = HwpFrameManager.Instance.Count;
                for (int i = 0; i < count; i++)
                {
                    HwpFrame hwpFrame = HwpFrameManager.Instance.GetAt(i);
                    if (hwpFrame == null)
                    {
                        // Empty frame slots are skipped.
                        continue;
                    }
                    hwpFrame.FrameWindow.WorkspaceManager.Update(flag);
                }
            }

            // The current frame is updated immediately, whatever the flag contains.
            if (HwpFrameManager.Instance.Current != null)
            {
                HwpFrameManager.Instance.Current.Update(flag, Hnc.Controls.Views.FrameWindow.UpdatePriority.Immediately);
            }
        }
        #endregion

        protected override bool OnVerifyOption(string key)
        {
            // 공용으로 필요한 옵션만 구현하면 됩니다.
            // (각 Update 클래스에 정의되어있으므로 default로 비워둬도 됩니다.)
            return base.OnVerifyOption(key);
        }

        /// <summary>
        /// Runs a command by name. Unlike the action-id paths, any IActor is accepted here, and it
        /// runs with RunEventArgs built from the control engine and the command, without a marker.
        /// </summary>
        public bool OnCommandExecute(string commandName)
        {
            HwpCommand hwpCommand = HwpApp.CommandManager.GetCommand(commandName) as HwpCommand;
            if (hwpCommand == null)
            {
                return false;
            }

            IActor actor = HwpApp.ControlEngine.ActorManager.Create(hwpCommand, null);
            if (actor == null)
            {
                return false;
            }

            RunEventArgs eventArgs = new RunEventArgs(HwpApp.ControlEngine, hwpCommand);
            return actor.Run(eventArgs);
        }

        protected override Hnc.Office.Dlg.ParameterSetDlg OnCreateDlg(string key, HncParameterSetModule.HncParameterSet set)
        {
            // Only this key is built here, and the parameter set is not passed to it; every other
            // key goes to the base class.
            if (key == "FontListSetupDlg")
            {
                return new FontListSetupDlg(HwpApp.ControlEngine, "");
            }
            return base.OnCreateDlg(key, set);
        }
    }
}
