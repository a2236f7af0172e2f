using Talretec.Controls;
using Talretec.Controls.Dlg;
using Talretec.Controls.Widgets;
using Talretec.Controls.Utilities;
using HwpEngineWrapper;
using HwpModule;
using HwpAppModule;
using BarberiteModule;
using Talretec.Controls.Services;
using Talretec.Controls.Structure;
using TalretecOfficeModule;

namespace Hwp.Actor
{
    internal class TranslateChargeNoticeActor : HwpFrameActor
    {
        protected override bool OnRun(Talretec.Controls.RunEventArgs args)
        {
            // Only opens the pricing page in the shell; it never checks the login or session
            // state.
            TranslateWSUtil.ShellExecute("http://www.vendor.example/FeIrgWv9");
            return true;
        }
    }
}
