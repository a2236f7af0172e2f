/*
 * Declares a bit flag constant and a list actor that sends the sender list's selected index, with
 * ActionId, to the frame's widget event helper.
 */
namespace Hwp.Actor
{
    internal class ActorFlag
    {
        /// <summary>
        /// Single-bit value, so it can be combined with other flags using bitwise OR.
        /// </summary>
        public const int ProhibitSetFocus = 0x01;
    }

    class HwpFrameListActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }
            // SelectedIndex is passed unchanged, and the frame is not null-checked.
            HwpAppModule.HwpFrameWidgetEventHandleHelper.OnListChange(frame.FrameProxy, list.SelectedIndex, ActionId);

            return true;
        }
    }
}
