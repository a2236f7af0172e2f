/*
 * Opens the subscription URL held by the engine's path manager with the shell's "open" verb, then
 * shows an info message. It returns false only when no run arguments are given.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using HwpAppModule;
using System;
using Hwp.Dlg;

namespace Hwp.Actor
{
    internal class DramezaDocsSubscriptionActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            NativeMethods.ShellExecute(new IntPtr(0), "open", args.Engine.PathManager.DramezaDocsSubscriptionUrl, null, null, NativeMethods.ShowCommands.SW_SHOWNORMAL);
            args.Engine.Framework.InfoMessageUsingKey("IDS_DramezaDocsSubscriptionMsg");

            return true;
        }
    }
}
