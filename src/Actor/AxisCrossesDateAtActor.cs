/*
 * Sends an edit control's text to the current frame as a string under key 0xa00c of a 0xa008 item
 * set. Null args or a missing current frame return false. Otherwise the ExecuteSetAction result is
 * returned.
 */
using System;
using Hnc.Foundation;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    internal class AxisCrossesDateAtActor : HwpFrameActor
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

            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa008);
            // A sender that is not ITextEditable leaves the empty string, and that string is still
            // sent. Unlike the numeric actors, there is no IsPrevious check and no parsing.
            String text = "";
            ITextEditable textEditable = args.Sender as ITextEditable;
            if(textEditable != null) text = textEditable.Text;
            set2.SetString(0xa00c, text);
            set.SetItemSet(0xa008, set2);

            bool bResult = current.ExecuteSetAction(this.ActionId, set);

            set2.Dispose();
            set2 = null;
            set.Dispose();
            set = null;

            return bResult;
        }
    }
}
