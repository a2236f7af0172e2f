/*
 * Runs one engine action with its default parameters plus four fixed overrides, and returns
 * whether the action executed.
 */
using Hnc.Controls;

using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ViewMirrorPageActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            bool bRet = false;

            HncAction hncAction = HwpActionManager.GetInstance().CreateAction(34560);
            HncParameterSet hncParameterSet = new HncParameterSet(516);
            if (hncParameterSet != null)
            {
                // Defaults are loaded first, so the four SetUInt values below replace them instead
                // of being overwritten.
                hncAction.GetDefault(hncParameterSet);
                hncParameterSet.SetUInt(16387, 6, 2);
                hncParameterSet.SetUInt(16388, 6, 1);
                hncParameterSet.SetUInt(16389, 6, 1);
                hncParameterSet.SetUInt(16385, 6, 0);
                bRet = hncAction.Execute(hncParameterSet);
            }
            // Disposal comes after Execute, and the returned value is Execute's own result.
            hncAction.Dispose();

            return bRet;
        }
    }
}
