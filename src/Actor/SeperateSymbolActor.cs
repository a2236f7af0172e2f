/*
 * Turns a list selection into a separator string, sent under key 0xa00a of a 0xa00d item set. Null
 * args, a missing current frame or a sender that is not ISelectEditable return false. Otherwise
 * the ExecuteSetAction result is returned.
 */
using Hnc.Foundation;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    internal class SeperateSymbolActor : HwpFrameActor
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

            ISelectEditable selectEditable = args.Sender as ISelectEditable;
            if (selectEditable == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0x803f);
            HncParameterSetModule.HncParameterSet set2 = new HncParameterSetModule.HncParameterSet(0xa00d);

            // Indexes 0 to 4 give comma-space, semicolon-space, period-space, a newline and a
            // single space. Any other index, such as -1, keeps the comma-space default.
            string value = ", ";
            switch (selectEditable.SelectedIndex)
            {
                case 0:
                    value = ", ";
                    break;
                case 1:
                    value = "; ";
                    break;
                case 2:
                    value = ". ";
                    break;
                case 3:
                    value = "\n";
                    break;
                case 4:
                    value = " ";
                    break;
            }

            set2.SetString(0xa00a, value);
            set.SetItemSet(0xa00d, set2);
            // Unlike the numeric actors, no IsPrevious check is made, so every selection change
            // runs the action.
            bool bResult = current.ExecuteSetAction(this.ActionId, set);

            set2.Dispose();
            set2 = null;
            set.Dispose();
            set = null;

            return bResult;
        }
    }
}
