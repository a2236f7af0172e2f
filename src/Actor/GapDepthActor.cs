/*
 * Sends a number-edit value divided by 100 as a float under key 0xa001 of a 0xa009 item set. Null
 * args, a missing current frame, an IsPrevious command or a sender that is not INumberEditable
 * return false.
 */
using System;
using Hnc.Foundation;

namespace Hwp.Actor
{
    internal class GapDepthActor : HwpFrameActor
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

            if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }
            Hnc.Controls.Widgets.INumberEditable numEdit = args.Sender as Hnc.Controls.Widgets.INumberEditable;
            if (numEdit == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0x803f);
            HncParameterSetModule.HncParameterSet set2 = new HncParameterSetModule.HncParameterSet(0xa009);
            // For example, 150 becomes 1.5f. SeriesOverlapActor writes this same key with the same
            // scaling.
            set2.SetFloat(0xa001, 10, (float)Convert.ToDouble(numEdit.Value / 100.0));
            set.SetItemSet(0xa009, set2);

            // The action runs with the outer 0x803f set, and its result is returned after both
            // sets are disposed.
            bool bResult = current.ExecuteSetAction(this.ActionId, set);

            set2.Dispose();
            set2 = null;
            set.Dispose();
            set = null;

            return bResult;
        }
    }
}
