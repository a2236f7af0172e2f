/*
 * Answers lookups over the application-wide command dictionary and asks the DRM layer whether a
 * command may run, be enabled, or insert a file. Lookups scan HwpApp.CommandManager.Commands
 * linearly and return the first match, with -1 serving as the action id of a command that has
 * none, as Set's defaults and GetActionId's miss show. Set writes action id, string key, actor
 * flag and update flags onto an already registered command, and CheckExecute falls back from the
 * action id to the command name when that id is -1.
 */
#region 사용되는 Using 들
using System;
using System.Collections;
using System.Collections.Generic;

using Hnc.Frame;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Office.Controls.Manager;
using HwpEngineWrapper;
#endregion

namespace Hwp
{
	#region HwpCommandManager 클래스
	/// <summary>
	/// 한/글에서 사용되는 Command 들을 관리하는 CommandManager
	/// </summary>
    sealed internal partial class HwpCommandManager : IAppCommandManager, IAppDRMManager
    {
        /// <summary>
        /// Linear scan of every registered command; null entries are skipped, the first command
        /// with the action id wins, and null means none. The foreach cast needs every value to be
        /// an HwpCommand.
        /// </summary>
        public Command GetCommand(int actionID)
        {
            foreach (HwpCommand command in HwpApp.CommandManager.Commands.Values)
            {
                if (command != null && command.ActionId == actionID)
                    return command;
            }
            return null;
        }
        /// <summary>
        /// DRM(문서 배포 보안)에서 Action 실행 가능한지 여부 검사 
        /// </summary>
        /// <param name="command"></param>
        /// <param name="currentFrame"></param>
        /// <returns>true : 실행 가능 false : 실행 불가능</returns>
        public bool CheckExecute(Command command, FrameWindow currentFrame)
        {
            if (command == null || currentFrame == null)
                return false;

            // Commands of another type are refused rather than checked.
            HwpCommand hcmd = command as HwpCommand;
            if (hcmd == null)
                return false;

            // A command with an action id is checked by id; one with -1 is checked by name
            // together with the frame's window handle.
            if (hcmd.ActionId != -1)
                return HwpDRMManagerCli.Instance.CheckActionExecute(hcmd.ActionId);
            return HwpDRMManagerCli.Instance.CheckActionExecute(hcmd.Name, currentFrame.GetWindowHandle(true));
        }

        /// <summary>
        /// DRM(문서 배포 보안)에서 Action 활성화 가능한지 여부 검사 
        /// </summary>
        /// <param name="command"></param>
        /// <param name="flag"></param>
        /// <param name="currentFrame"></param>
        /// <returns>true : 활성화 가능 false : 활성화 불가능</returns>
        public bool CheckEnable(Command command, int flag, FrameWindow currentFrame)
        {
            if (command == null)
                return false;

            HwpCommand hcmd = command as HwpCommand;
            if (hcmd == null)
                return false;

            // Checked by action id alone, with no name path, and currentFrame is not consulted.
            return HwpDRMManagerCli.Instance.CheckActionEnable(hcmd.ActionId);
        }

        /// <summary>
        /// DRM(문서 배포 보안)에서 파일 넣기가 가능한지 확인
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>true : 실행 가능 false : 실행 불가능</returns>
        public bool CheckInsertEnabled(String filename)
        {
            // A null or empty file name is refused without asking the DRM layer.
            if (String.IsNullOrEmpty(filename))
                return false;
            return HwpDRMManagerCli.Instance.CheckInsertEnabled(filename);
        }

        /// <summary>
        /// ActionId에 대한 Command의 SmallImage반환
        /// </summary>
        /// <param name="actionId">찾고자 하는 ActionId</param>
        /// <returns>actionId를 가진 Command에 설정된 SmallImage</returns>
        static public Image GetCommandSmallImage(int actionId)
        {
            // Returns the image of the first command with the id whose image resolves; a command
            // with the id but no image lets the scan go on to later commands with the same id.
            // Null when none qualifies.
            IDictionary<string, Command> dic = HwpApp.CommandManager.Commands;
            if (dic != null)
            {
                foreach (HwpCommand item in dic.Values)
                {
                    if (item.ActionId == actionId)
                    {
                        Image image = HwpApp.ImageManager.GetImage(item.SmallImage);
                        if (image != null)
                        {
                            return image;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// ActionId에 대한 Command의 Caption을 반환
        /// </summary>
        /// <param name="actionId">찾고자 하는 ActionId</param>
        /// <returns>actionId를 가진 Command에 설정된 Caption</returns>
        static public string GetCommandCaption(int actionId)
        {
            // Empty string, not null, when no command has the id or the dictionary is null.
            var commands = HwpApp.CommandManager.Commands;
            if (commands != null)
            {
                foreach (HwpCommand cmd in commands.Values)
                {
                    if (cmd.ActionId == actionId)
                        return cmd.Caption;
                }
            }
            return "";
        }
        static public int GetActionId(string commandName)
        {
            // Matches the name by exact, case-sensitive comparison and returns -1 on a miss, the
            // same value Set uses for a command with no action id.
            var commands = HwpApp.CommandManager.Commands;
            if (commands != null)
            {
                foreach (HwpCommand cmd in commands.Values)
                {
                    if (cmd.Name == commandName)
                        return cmd.ActionId;
                }
            }

            return -1;
        }
        /// <summary>
        /// Same as the full overload with an empty string key.
        /// </summary>
        static private void Set(string commandName, int actionId = -1, int actorFlag = 0, int sendingUpdateFlag = -1, int checkingUpdateFlag = -1)
        {
            Set(commandName, "", actionId, actorFlag, sendingUpdateFlag, checkingUpdateFlag);
        }
        static private void Set(string commandName, string subStringKey, int actionId = -1, int actorFlag = 0, int sendingUpdateFlag = -1, int checkingUpdateFlag = -1)
        {
            // An empty name, or one that is not registered, leaves every command unchanged.
            if (String.IsNullOrEmpty(commandName))
                return;

            HwpCommand cmd = HwpApp.CommandManager.GetCommand(commandName) as HwpCommand;
            if (cmd != null)
            {
                cmd.ActionId = actionId;
                cmd.SubStringKey = subStringKey;
                cmd.ActorFlag = actorFlag;
                // The mapping crosses: checkingUpdateFlag goes to UpdateFlag and sendingUpdateFlag
                // to SendingUpdatFlag, so callers must pass them in parameter order, not property
                // order.
                cmd.UpdateFlag = checkingUpdateFlag;
                cmd.SendingUpdatFlag = sendingUpdateFlag;
            }
        }
    }
    #endregion HwpCommandManager 클래스
}
