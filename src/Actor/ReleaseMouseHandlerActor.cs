using System.Windows;

using Talretec.Office.AccessObj;
using Hwp.Actor;
using Talretec.Office.Dlg;

using Talretec.Controls;
using Talretec.Controls.Views;
using Talretec.Controls.Views.FrameWindow;

namespace Hwp.Actor
{
    /// <summary>
    /// Puts the active view back into plain mouse handling; with no active view it does nothing and
    /// still reports success.
    /// </summary>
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
