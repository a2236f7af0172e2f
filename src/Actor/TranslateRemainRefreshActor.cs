/*
 * Reloads the translation workspace's settings with LoadSetting(false) and reports the command as
 * handled.
 */
using Hnc.Controls;
using HwpEngineWrapper;

namespace Hwp.Actor
{
     class TranslateRemainRefreshActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args) 
        {
            TranslateWS ws = TranslateWSUtil.GetTranslateWorspace();
            ws.LoadSetting(false);
            return true;
        }
    }

}
