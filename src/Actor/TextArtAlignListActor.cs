/*
 * Replaces the gallery run for text art alignment. The selected index is handed to the frame's UI
 * helper under this actor's action id, with group 0.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class TextArtAlignListActor : HwpSelectEditableGallaryActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // A null event, no current frame or a sender that is not a list all end the run with
            // false.
            if (args == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            ISelectEditable list = args.Sender as ISelectEditable;
            if (list == null)
                return false;

            int nIndex = (int)list.SelectedIndex;
            // The helper's result becomes the run's result, so selecting item 2 applies item 2 of
            // group 0.
            return frame.GetUIHelper().ApplyItem(this.ActionId, 0, nIndex);
        }

    }
}
