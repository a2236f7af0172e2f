/*
 * Parses an edit control's text as a number, clamps it to 0..300 and sends it as an integer under
 * key 0xa009 of a 0xa009 item set. Empty or unparseable text returns true without running the
 * action.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    internal class BubbleScaleActor : HwpFrameActor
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

            // Commands that IsPrevious reports return false before the text is read.
            if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }

            ITextEditable txtEdit = args.Sender as ITextEditable;
            if (txtEdit == null)
            {
                return false;
            }
            if (String.IsNullOrEmpty(txtEdit.Text))
            {
                return true;
            }

            double value = double.NaN;
            // double.TryParse reads the number using the current culture's format.
            if (!double.TryParse(txtEdit.Text, out value))
            {
                return true;
            }
            // For example, -5 becomes 0, 450 becomes 300 and 120 stays 120.
            if (value < 0)
            {
                value = 0;
            }
            else if (value > 300)
            {
                value = 300;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0x803f);
            HncParameterSetModule.HncParameterSet set2 = new HncParameterSetModule.HncParameterSet(0xa009);
            // Convert.ToInt32 rounds halves to the even neighbour, so 12.5 sends 12 and 13.5 sends
            // 14.
            set2.SetInt(0xa009, 9, Convert.ToInt32(value));
            set.SetItemSet(0xa009, set2);

            bool bResult = current.ExecuteSetAction(this.ActionId, set);

            set2.Dispose();
            set2 = null;
            set.Dispose();
            set = null;

            return bResult;
        }
    }
}
