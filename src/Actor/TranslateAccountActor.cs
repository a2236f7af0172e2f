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
    internal class TranslateAccountActor : HwpFrameActor
    {
        protected override bool OnRun(Talretec.Controls.RunEventArgs args)
        {
            // The account popup below is shown only when Login returns false.
            if (TranslateWSUtil.Login())
            {
                return true;
            }
            
            // Shows popup menu 42 at position 0, 0.
            HwpApp.Framework.PopupMenu(42, 0, 0);
            return true;
        }
    }
}
