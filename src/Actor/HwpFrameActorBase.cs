using Hnc.Controls;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    /// <summary>
    /// Base actor for commands whose own code works on the current frame: the action id is taken
    /// once from the command as in HwpActor, but OnRun always does the work, and a successful run
    /// closes the launcher and updates the frame.
    /// </summary>
    internal class HwpFrameActor : HwpActor
    {
        /// <summary>
        /// Returns false when the command is not an HwpCommand or no frame is current, without
        /// calling OnRun. Otherwise the result is that of OnRun; the launcher and update steps only
        /// follow a successful run, the focus and full screen steps follow every run.
        /// </summary>
        public override bool Run(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpCommand command = args.Command as HwpCommand;
            // Init stores the action id only on the first call, so later runs reuse that id.
            if (this.Init(command) == false)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            bool result = this.OnRun(args);

            if (result)
            {
                // A successful command closes an open launcher, unless the actor keeps it shown.
                if (this.OnIsShowLauncher() == false && HwpApp.ControlEngine.FrameSite.CurrentFrame != null && HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher != null)
                    HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.Close();

                frame.Update(command.SendingUpdatFlag, this.OnGetUpdatePriority());
            }

            // Focus returns to the main view unless the command prohibits it or is a previous or
            // chatbot command. The frame is fetched again because the run may have changed which
            // frame is current.
            if ((command.ActorFlag & ActorFlag.ProhibitSetFocus) == 0
                && CommandTypeUtil.IsPrevious(args.CommandType) == false
                && CommandTypeUtil.IsChatbot(args.CommandType) == false)
            {
                HwpFrame curFrame = HwpFrameManager.Instance.Current;
                if (curFrame != null)
                    curFrame.SetFocusMainView();
            }

            // In full screen the frame popup is closed after every command.
            if (frame.FrameWindow != null && frame.FrameWindow.IsFullScreen)
            {
                frame.FrameWindow.FramePopup.IsOpen = false;
            }

            return result;
        }

        /// <summary>
        /// Runs the action id on the current frame; false when no frame is current.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            return frame.DoAction(this.ActionId);
        }

        /// <summary>
        /// Priority of the frame update after a successful run.
        /// </summary>
        protected virtual FrameWindow.UpdatePriority OnGetUpdatePriority()
        {
            return FrameWindow.UpdatePriority.Normal;
        }
    }
}
