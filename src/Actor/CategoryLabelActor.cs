/*
 * Sends a checkbox state as 1 or 0 under key 0xa010 of a 0xa009 item set to the current frame's
 * set action. A missing args object, a missing frame or a sender that is not ICheckable returns
 * false before any set is built.
 */
using Hnc.Foundation;

namespace Hwp.Actor
{
    internal class CategoryLabelActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }
            HwpFrame current = HwpFrameManager.Instance.Current;
            if (current == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.ICheckable checkable = args.Sender as Hnc.Controls.Widgets.ICheckable;
            if (checkable == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0x803f);
            HncParameterSetModule.HncParameterSet set2 = new HncParameterSetModule.HncParameterSet(0xa009);
            // A checked box writes 1 and an unchecked one writes 0.
            set2.SetUInt(0xa010, 9, ((bool)checkable.IsChecked) ? 1 : 0);
            set.SetItemSet(0xa009, set2);
            // This bool from ExecuteSetAction becomes the method's result once both sets are
            // disposed.
            bool bResult = current.ExecuteSetAction(this.ActionId, set);

            set2.Dispose();
            set2 = null;
            set.Dispose();
            set = null;

            return bResult;
        }
    }
}
