/*
 * Passes a track-change author id, parsed from the clicked menu item's Id, to the current frame.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class OnTrackChangeActor :HwpFrameActor
    {
        protected override  bool OnRun(RunEventArgs args)
        {
            MenuItemBase mitem = args.Sender as MenuItemBase;
            int id = 0;
            // An Id that is not a number leaves id at 0, which is still passed on.
            int.TryParse(mitem.Id, out id);
            // Negative ids are flipped to positive, so "-4" becomes 4.
            if (id < 0)
            {
                id = id * -1;
            }

            return HwpFrameManager.Instance.Current.FrameProxy.OnTrackChangeAuthor(id);
        }
    }
}
