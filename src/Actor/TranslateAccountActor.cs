/*
 * Tries a translation-service login and opens framework popup menu 42 only when
 * TranslateWSUtil.Login returns false. It reports success either way.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncOfficeModule;

namespace Hwp.Actor
{
    internal class TranslateAccountActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (TranslateWSUtil.Login())
            {
                return true;
            }
            
            HwpApp.Framework.PopupMenu(42, 0, 0);
            return true;
        }
    }
}
