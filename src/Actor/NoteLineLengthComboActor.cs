/*
 * Runs the base combo handling and passes its result through unchanged: false stays false and true
 * stays true.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HncParameterSetModule;
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp.Actor
{
    internal class NoteLineLengthComboActor : HwpFrameComboActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            bool bRet = base.OnRun(args);
            if (bRet == false)
                return false;

            return true;
        }
    }
}
