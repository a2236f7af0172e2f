/*
 * Sends a checkbox state as 1 or 0 under key 0xa002 of a 0xa00d item set to the current frame.
 * Null args, a missing frame or a sender that is not ICheckable return false. Otherwise the
 * ExecuteSetAction result is returned.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    internal class LabelValueXActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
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

            ICheckable checkable = args.Sender as ICheckable;
            if (checkable == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0x803f);
            HncParameterSetModule.HncParameterSet set2 = new HncParameterSetModule.HncParameterSet(0xa00d);
            // LabelCategoryNameActor writes this same key in the same 0xa00d set.
            set2.SetUInt(0xa002, 9, ((bool)checkable.IsChecked) ? 1 : 0);
            set.SetItemSet(0xa00d, set2);
            bool bResult = current.ExecuteSetAction(this.ActionId, set);

            // Disposal happens after the action, inner set first.
            set2.Dispose();
            set2 = null;
            set.Dispose();
            set = null;

            return bResult;
        }
    }
}
