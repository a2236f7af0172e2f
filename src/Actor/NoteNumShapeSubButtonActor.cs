/*
 * Runs the action whose id is stored in the clicked button's Tag.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;

namespace Hwp.Actor
{
    internal class NoteNumShapeSubButtonActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            Button button = args.Sender as Button;
            // A sender that is not a Button is treated as handled and returns true without doing
            // anything.
            if (button == null)
                return true;

            HwpActionManager actionMgr = HwpActionManager.GetInstance();

            // The Tag must box an int; a DoAction result of -1 is reported as false.
            if (actionMgr.DoAction((int)button.Tag) == -1)
                return false;

            return true;
        }
    }
}
