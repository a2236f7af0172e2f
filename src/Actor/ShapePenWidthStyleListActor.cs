/*
 * Applies a pen width to the selected shape from a width list or a spin combo. The run resolves
 * the list that raised the event and derives group and item indices. It then builds a set through
 * its own three-argument parameter method, executes the action with it and disposes it.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class ShapePenWidthStyleListActor : HwpSelectEditableActor
    {
        /// <summary>
        /// The widths are converted from points to engine units by dividing by 72 and multiplying
        /// by 7200, which comes to points times 100.
        /// </summary>
        protected HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex, Widget widget)
        {
            float pwWidth = 0.0f;
            float HWPUNIT_POINT = 7200.0f;

            SpinCombo combo = widget as SpinCombo;

            // The set is returned to the caller, which disposes it after executing.
            HncParameterSet hset = new HncParameterSet(518);
            // Index -1 from a spin combo means a typed value in points, converted like the table widths.
            if (combo != null && itemIndex == -1)
            {
                // For example, a typed 2 gives (2 / 72) × 7200 = 200.
                pwWidth = ((float)combo.Value / 72.0f) * HWPUNIT_POINT;
            }
            else
            {
                // The table holds widths in points for indices 0 to 8. Index 4 is 1.5 pt, giving
                // (1.5 / 72) × 7200 = 150.
                float[] pwWidthTable = { 0.25f, 0.5f, 0.75f, 1.0f, 1.5f, 2.25f, 3.0f, 4.5f, 6.0f };
                pwWidth = (pwWidthTable[itemIndex] / 72.0f) * HWPUNIT_POINT;
            }

            hset.SetFloat((int)ParameterItemId.Shape.LineWidth, (int)ParameterItemType.Value, pwWidth);
            return hset;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            ISelectEditable sender = null;
            // For a menu item, the list comes from the second entry of the added data rather than
            // from the sender.
            if (this.IsMenuItem())
                sender = (args.AddedDatas)[1] as ISelectEditable;
            else
                sender = args.Sender as ISelectEditable;

            if (sender == null)
                return false;

            int groupIndex = OnGetGroupIndex(sender.Id);
            // An id that maps to no group stops the run with false before any set is made.
            if (groupIndex == -1)
                return false;

            int itemIndex = sender.SelectedIndex;
            // OnModifyIndex may rewrite both indices before they are used.
            OnModifyIndex(sender as Widget, sender.Id, ref groupIndex, ref itemIndex);

            // The resolved list is passed, so the combo check also holds in the menu case.
            HncParameterSet hset = OnGetParameterSet(groupIndex, itemIndex, sender as Widget);
            if (hset != null)
            {
                frame.ExecuteSetAction(ActionId, hset);
                hset.Dispose();
                hset = null;
            }
            // Once a sender and group are found, the run reports true without checking whether
            // ExecuteSetAction succeeded.
            return true;
        }
    }
}
