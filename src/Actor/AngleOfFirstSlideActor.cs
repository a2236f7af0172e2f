/*
 * Sends a number-edit value to the current frame's set action without scaling it. OnRun returns
 * false for null args, a missing current frame, a command that IsPrevious reports, or a sender
 * that is not INumberEditable. Otherwise it nests a 0xa009 item set in the outer 0x803f set, calls
 * ExecuteSetAction and returns that call's result.
 */
using System;
using Hnc.Foundation;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    internal class AngleOfFirstSlideActor : HwpFrameActor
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

            if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }

            INumberEditable numEdit = args.Sender as INumberEditable;
            if (numEdit == null)
            {
                return false;
            }

            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa009);
            // Unlike the actors that divide by 100, this one sends the value as it stands, so 90
            // becomes 90.0f under key 0xa004.
            set2.SetFloat(0xa004, 10, Convert.ToSingle(numEdit.Value));
            set.SetItemSet(0xa009, set2);

            bool bResult = current.ExecuteSetAction(this.ActionId, set);

            // The sets are disposed only after ExecuteSetAction has returned, inner set first.
            set2.Dispose();
            set2 = null;
            set.Dispose();
            set = null;

            return bResult;
        }
    }
}
