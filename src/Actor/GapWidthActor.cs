/*
 * Sends a number-edit value divided by 100 as a float under key 0xa002 of a 0xa009 item set to the
 * current frame. Null args, a missing frame, an IsPrevious command or a sender that is not
 * INumberEditable return false.
 */
using System;
using Hnc.Foundation;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    internal class GapWidthActor : HwpFrameActor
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

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0x803f);
            HncParameterSetModule.HncParameterSet set2 = new HncParameterSetModule.HncParameterSet(0xa009);
            // For example, an entry of 250 becomes 2.5f.
            set2.SetFloat(0xa002, 10, Convert.ToSingle(numEdit.Value / 100.0));
            set.SetItemSet(0xa009, set2);

            // The ExecuteSetAction result is returned after the inner set and then the outer set
            // are disposed.
            bool bResult = current.ExecuteSetAction(this.ActionId, set);

            set2.Dispose();
            set2 = null;
            set.Dispose();
            set = null;

            return bResult;
        }
    }
}
