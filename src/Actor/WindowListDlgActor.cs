/*
 * Opens the window list dialog on the app's control engine and disposes it after ShowDialog
 * returns.
 */
using Hnc.Controls;

namespace Hwp.Actor
{
    class WindowListDlgActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            WindowListDlg dialog = new WindowListDlg(HwpApp.ControlEngine);
            dialog.ShowDialog();
            dialog.Dispose();
            return true;
        }
    }
}
