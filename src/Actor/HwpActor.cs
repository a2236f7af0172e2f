/*
 * Base actor that turns a command into an engine action on the current frame. Run initializes once
 * from the command's action id, then sends chatbot commands through OnRun and all others through
 * frame.DoAction. OnRun either performs the action directly or, when arguments are supplied,
 * builds an HncParameterSet. It fills that set with defaults, overlays the arguments through the
 * subclass hooks OnGetItemMap and OnModifySet, and executes it. After a run, the frame is updated,
 * the launcher closed, focus restored and a full-screen popup closed, as the command's flags
 * allow.
 */
using System.Collections.Generic;

using System.Windows;

using HncParameterSetModule;

using Hnc;
using Hnc.Controls;
using Hnc.Controls.Views;
using static Hnc.Controls.Views.FrameWindow;

namespace Hwp.Actor
{
    internal class HwpActor : IHwpActor
    {
        /// <summary>
        /// ActionId is -1 until OnInit copies it from the first command. IsInit then stays true, so
        /// later commands passed to the same actor do not change it.
        /// </summary>
        protected bool IsInit { get; set; }
        protected int ActionId { get; set; }

        public HwpActor()
        {
            this.IsInit = false;
            this.ActionId = -1;
        }

        public virtual bool Run(RunEventArgs args)
        {
            // Init rejects a null command. This also covers a command that is not an HwpCommand,
            // since the as-cast below yields null.
            if (args.Command == null && !(args.Command is HwpCommand))
                return false;

            // init
            HwpCommand command = args.Command as HwpCommand;
            if (this.Init(command) == false)
                return false;

            bool result = true;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            // With no current frame nothing runs, and result keeps its initial true.
            if (frame != null)
            {
                //non-action command
                if (CommandTypeUtil.IsChatbot(args.CommandType))
                {
                    result = this.OnRun(args);
                }
                else
                {
                result = frame.DoAction(this.ActionId);
                }

                
                if (result)
                {
                    // A successful command closes any open launcher on the current frame, unless
                    // the actor keeps it shown.
                    if (this.OnIsShowLauncher() == false && HwpApp.ControlEngine.FrameSite.CurrentFrame != null && HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher != null)
                        HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.Close();

                    // The frame is updated with the command's flags unless they include
                    // LazyUpdate; a flag of -1 updates in any case.
                    if (Updater.UpdateFlag.IsContain(command.SendingUpdatFlag, (int)Updater.UpdateFlag.FrameSendType.LazyUpdate) == false || Updater.UpdateFlag.IsEqual(command.SendingUpdatFlag, -1))
                    {
                        frame.Update(command.SendingUpdatFlag, UpdatePriority.Normal);
                    }
                }

                // Focus returns to the main view unless the command prohibits it or is a
                // previous or chatbot command. The frame is fetched again because the action may
                // have changed which frame is current.
                if ((((args.Command as HwpCommand).ActorFlag & ActorFlag.ProhibitSetFocus) == 0
                    && CommandTypeUtil.IsPrevious(args.CommandType) == false
                    && CommandTypeUtil.IsChatbot(args.CommandType) == false)
                    )
                {
                    HwpFrame curFrame = HwpFrameManager.Instance.Current;
                    if (curFrame != null)
                        curFrame.SetFocusMainView();
                }

                // In full screen, the frame popup is closed after every run, successful or not.
                if (frame.FrameWindow != null && frame.FrameWindow.IsFullScreen)
                {
                    frame.FrameWindow.FramePopup.IsOpen = false;
                }
            }

            return result;
        }

        public void Dispose()
        {
        }

        public virtual bool Init(HwpCommand command)
        {
            if (command == null)
                return false;

            return this.OnInit(command);
        }

        protected virtual bool OnInit(HwpCommand command)
        {
            if (command == null)
                return false;

            if (this.IsInit)
                return true;

            this.ActionId = command.ActionId;

            this.IsInit = true;
            return true;
        }

        protected virtual bool OnRun(RunEventArgs args)
        {
            // Without an argument dictionary, the action runs directly on the current frame and
            // fails if there is none.
            if (args.ArgDic == null)
            {
                HwpFrame frame = HwpFrameManager.Instance.Current;
                if (frame != null)
                    return frame.DoAction(this.ActionId);
                else
                    return false;
            }
            else
            {
                HncAction action = HwpEngineWrapper.HwpActionManager.GetInstance().CreateAction(this.ActionId);
                if (action == null)
                    return false;

                HncParameterSet parameterSet = null;
                int setId = 0;

                bool ret = true;

                // A parameter set is built only when the manager reports parameters and the action
                // gives a non-zero set id; otherwise Execute receives null.
                if (HwpEngineWrapper.HwpActionManager.GetInstance().HasParam(this.ActionId))
                    setId = action.GetSetId();
                if (setId != 0)
                    parameterSet = new HncParameterSet(setId);

                if (parameterSet != null)
                {
                    // Defaults are loaded before the arguments so that arguments override them. A
                    // failed overlay skips Execute and returns false.
                    action.GetDefault(parameterSet);
                    ret = this.ArgsToParameterSet(args.ArgDic, action, parameterSet);
                }

                if (ret)
                    ret = action.Execute(parameterSet);

                // The set and the action are disposed whether or not Execute ran.
                if (parameterSet != null)
                    parameterSet.Dispose();

                action.Dispose();

                return ret;
            }
        }

        private bool ArgsToParameterSet(Dictionary<string, string> args, HncAction action, HncParameterSet set)
        {
            if (args == null || set == null)
                return false;

            // A null map returns true at once, so OnModifySet is then not called. Keys absent from
            // the arguments are skipped. Entries with type code 1 are copied with SetString, and
            // all other types are ignored.
            Dictionary<string, KeyValuePair<int, int>> itemMap = this.OnGetItemMap();
            if (itemMap == null)
                return true;

            foreach (KeyValuePair<string, KeyValuePair<int, int>> item in itemMap)
            {
                if (!args.ContainsKey(item.Key))
                    continue;

                KeyValuePair<int, int> itemValue = item.Value;
                switch (itemValue.Value)
                {
                    case 1:
                        set.SetString(item.Value.Key, args[item.Key]);
                        break;
                    default:
                        break;
                }
            }

            return this.OnModifySet(action, set);
        }

        protected virtual Dictionary<string, KeyValuePair<int, int>> OnGetItemMap()
        {
            return null;
        }

        /// <summary>
        /// Final hook after the arguments are copied; returning false stops the action from
        /// executing.
        /// </summary>
        protected virtual bool OnModifySet(HncAction action, HncParameterSet set)
        {
            return true;
        }

        /// <summary>
        /// True keeps the launcher open after a successful run; launcher actors need that because
        /// they show their page in it.
        /// </summary>
        protected virtual bool OnIsShowLauncher()
        {
            return false;
        }
    }
}
