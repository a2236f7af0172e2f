/*
 * Switches the engine's active view into mouse-handler mode with a null argument, and returns true
 * even when there is no active view.
 */
using System.Windows;

using Hwp.Actor;
using Hnc.Office.Dlg;

using Hnc.Controls;
using Hnc.Controls.Views;
using static Hnc.Controls.Views.FrameWindow;

namespace Hwp.Actor
{
    internal class ReleaseMouseHandlerActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwpEngineWrapper.HwpViewProxy viewProxy = HwpEngineWrapper.HwpEngineSiteCli.GetInstance().GetActiveView();
            if (viewProxy != null)
                viewProxy.EnterMouseHandlerMode(null);
            return true;
        }
    }
}
