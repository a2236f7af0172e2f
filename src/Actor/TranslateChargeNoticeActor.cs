/*
 * Opens a fixed vendor web address through TranslateWSUtil.ShellExecute and always reports success
 * without checking the outcome.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncOfficeModule;

namespace Hwp.Actor
{
    internal class TranslateChargeNoticeActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            TranslateWSUtil.ShellExecute("http://www.vendor.example/FeIrgWv9");
            return true;
        }
    }
}
