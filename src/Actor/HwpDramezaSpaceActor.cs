/*
 * Three small commands: one shows the user configuration dialog modally, and two switch the
 * current frame's document tab to the next or the previous one.
 */
namespace Hwp.Actor
{


    class UserConfigDlgActor : Hnc.Controls.IActor
    {
        public bool Run(Hnc.Controls.RunEventArgs args)
        {
            // The using block disposes the dialog once it closes; its result is ignored and Run
            // returns true.
            using (Hnc.Frame.Dlg.UserConfigDlg dlg = new Hnc.Frame.Dlg.UserConfigDlg(args.Engine, HwpApp.Instance.FrameEngine))
            {
                dlg.ShowDialog();
            }
            return true;
        }

        public void Dispose()
        {
        }

    }

    class ActiveNextDocTabActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            // With no DocTab nothing changes, but the command still reports true.
            var docTab = HwpFrameManager.Instance.Current.LayoutManager.DocTab;
            if (docTab != null)
            {
                docTab.SetActiveNextTab();
            }

            return true;
        }
    }

    class ActivePrevDocTabActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            var docTab = HwpFrameManager.Instance.Current.LayoutManager.DocTab;
            if (docTab != null)
            {
                docTab.SetActivePrevTab();
            }

            return true;
        }
    }
}
