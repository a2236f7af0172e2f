/*
 * Tries the translation login first. If that fails, it asks the active document's translate
 * manager for a server address and opens that address. Every path returns true, including the one
 * where the manager is missing.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncOfficeModule;

namespace Hwp.Actor
{
    internal class TranslateLoginActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (TranslateWSUtil.Login())
            {
                return true;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            HwpDocProxy doc = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
            HwpTranslateManagerCli translateMgr = doc.GetTranslateManager();
            if (translateMgr == null)
                return true;
            string url = "";
            // url starts empty and GetServerURL fills it by reference before it is opened.
            translateMgr.GetServerURL(ref url, 2);
            TranslateWSUtil.ShellExecute(url);
            return true;
        }
    }
}
