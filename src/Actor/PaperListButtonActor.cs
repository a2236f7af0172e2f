/*
 * Applies the paper chosen in a selectable widget to the current frame's printing.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
    class PaperListButtonActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Senders that are not ISelectable return false before the frame is touched.
            if (!(args.Sender is ISelectable))
                return false;
             
            ISelectable button = args.Sender as ISelectable;
            List<string> supportedPaperName = new List<string>();

            // A new empty list is handed to MakePrinterPaperListBtn first. The selected index is
            // then applied as the print paper.
            HwpFrameManager.Instance.Current.FrameProxy.MakePrinterPaperListBtn(supportedPaperName);
            HwpFrameManager.Instance.Current.FrameProxy.SetPrintPaper(button.SelectedIndex);

            return true;
        }
    }
}
