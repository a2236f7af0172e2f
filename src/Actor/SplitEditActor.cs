/*
 * Reads a split value from one of three controls, told apart by view Id, and sends a mode code
 * with the value to the current frame. The first if-chain computes the value and the second picks
 * the mode and key, so both chains must test the same three Ids. The mode codes 3, 4 and 2 match
 * what SplitSeriesActor writes to the same 0xa00c key for list indexes 0, 1 and 2.
 */
using System;
using Hnc.Foundation;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    internal class SplitEditActor : HwpFrameActor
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

            // The value stays 0 when the sender matches none of the Ids or does not offer the
            // expected edit interface, and that 0 is still sent.
            double value = 0;

            // The sender must be a View, because the direct cast throws for any other type.
            if (((Hnc.Controls.Views.View)args.Sender).Id == "IDC_SplitEdit1")
            {
                INumberEditable editable1 = args.Sender as INumberEditable;
                if (editable1 != null)
                {
                    // The first edit control sends its number unscaled.
                    value = Convert.ToDouble(editable1.Value);
                }
            }
            else if (((Hnc.Controls.Views.View)args.Sender).Id == "IDC_SplitEdit2")
            {
                ITextEditable editable2 = args.Sender as ITextEditable;
                if (editable2 != null)
                {
                    // A null Text leaves the value at 0 and goes on to send it. Empty or
                    // unparseable text returns true without running the action.
                    if (editable2.Text != null)
                    {
                        if (editable2.Text.Length == 0)
                        {
                            return true;
                        }
                        if (!Double.TryParse(editable2.Text, out value))
                        {
                            return true;
                        }
                    }
                }
            }
            else if (((Hnc.Controls.Views.View)args.Sender).Id == "IDC_SplitSpin")
            {
                INumberEditable editable1 = args.Sender as INumberEditable;
                if (editable1 != null)
                {
                    // The spin value is divided by 100, so 40 sends 0.4.
                    value = Convert.ToDouble((double)editable1.Value / 100.0);
                }
            }

            HncParameterSet set = new HncParameterSet(0x803f);
            HncParameterSet set2 = new HncParameterSet(0xa009);
            // Each control writes its value under its own key: IDC_SplitEdit1 uses 0xa00d,
            // IDC_SplitEdit2 uses 0xa00e and IDC_SplitSpin uses 0xa00f.
            if (((Hnc.Controls.Views.View)args.Sender).Id == "IDC_SplitEdit1")
            {
                set2.SetInt(0xa00c, 9, 3);
                set2.SetDouble(0xa00d, 11, value);
            }
            else if (((Hnc.Controls.Views.View)args.Sender).Id == "IDC_SplitEdit2")
            {
                set2.SetInt(0xa00c, 9, 4);
                set2.SetDouble(0xa00e, 11, value);
            }
            else if (((Hnc.Controls.Views.View)args.Sender).Id == "IDC_SplitSpin")
            {
                set2.SetInt(0xa00c, 9, 2);
                set2.SetDouble(0xa00f, 11, value);
            }
            // For any other Id the nested set is attached empty, and the action still runs.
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
