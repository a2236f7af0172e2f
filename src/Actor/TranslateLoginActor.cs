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
using TalretecWebSussessModule;

namespace Hwp.Actor
{
    internal class TranslateLoginActor : HwpFrameActor
    {
        protected override bool OnRun(Talretec.Controls.RunEventArgs args)
        {
            // When Login returns true, the server page is never opened.
            if (TranslateWSUtil.Login())
            {
                return true;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            // Throws if there is no current frame or no active view, since neither is checked.
            HwpDocProxy doc = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
            HwpTranslateManagerCli translateMgr = doc.GetTranslateManager();
            string url = "";
            // The page to open is chosen by selector 2; the url stays empty if the call does not
            // fill it.
            translateMgr.GetServerURL(ref url, 2);
            TranslateWSUtil.ShellExecute(url);
            return true;
        }
    }
}
