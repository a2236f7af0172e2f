/*
 * Sets the preview layout to a grid of pages whose size is read from the sending RowCol widget.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
    class MultiplePagesActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwpUIHelper uiHelper = HwpFrameManager.Instance.Current.GetUIHelper();

            RowCol sender = args.Sender as RowCol;
            // Any sender that is not a RowCol falls back to a 2 by 2 grid.
            if (sender == null)
                return uiHelper.SetPreviewViewType(2, 2);

            // A RowCol reporting 1 row and 3 columns requests a 1 by 3 layout.
            return uiHelper.SetPreviewViewType(sender.RowCount, sender.ColCount);
        }
    }
}
