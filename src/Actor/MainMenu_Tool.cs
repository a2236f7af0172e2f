/*
 * Holds two main-menu tool actors: one shows the add-on manager dialog modally, and the other
 * selects a blog account by the numeric Id of the clicked widget.
 */
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Native;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using Hnc.Frame;

using Hwp.Dlg;

namespace Hwp.Actor
{
    class AddonManagerDlgActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            AddonManagerDlg dlg = new AddonManagerDlg(HwpApp.ControlEngine);
            dlg.ShowDialog();
            return true;
        }
    }

    class BlogAccountSettingActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args.Sender != null)
            {
                Widget widget = args.Sender as Widget;

                // The widget Id must be a decimal integer string; an Id of "2" selects account
                // index 2 through the current frame's proxy, and the proxy's result becomes the
                // run result. Without a sender, nothing happens and the run returns true.
                int index = int.Parse(widget.Id);
                return HwpFrameManager.Instance.Current.FrameProxy.SetBlogAccount(index);
            }

            return true;
        }
    }
}
