/*
 * Opens the translation server URL for the active document: gets that document's translate
 * manager, stops when there is none, and otherwise hands the URL to TranslateWSUtil.ShellExecute.
 */
using Hnc.Controls;
using HwpEngineWrapper;
namespace Hwp.Actor 
{      
    class TranslateAccountSettingActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args) 
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
			HwpDocProxy Doc = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
			HwpTranslateManagerCli tm = Doc.GetTranslateManager();
			if (tm == null)
				return true;
            string param = "";
			tm.GetServerURL(ref param);
            TranslateWSUtil.ShellExecute(param);
            return true;
        }
    }
}
