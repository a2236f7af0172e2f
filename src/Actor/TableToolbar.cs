/*
 * Holds the table toolbar actors. Most add no members and take their list, gallery, color picker
 * or color-none behaviour from their base classes. The cell border actor maps each index in the
 * event's added data to one of twelve action ids and runs those actions in order. The chart actor
 * executes the actor's own action id on the current frame with no parameter set.
 */
using System;
using System.Linq;
using HwpEngineWrapper;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Controls;

namespace Hwp.Actor
{
    class TableFillEmptyActor : HwpColorNoneActor
    {
    }
    class CellBorderListActor : HwpFrameActor
    {
        /// <summary>
        /// Indexed by position, so index 0 maps to 35696 and index 11 to 35707. An index outside 0
        /// to 11 makes ElementAt throw ArgumentOutOfRangeException.
        /// </summary>
        int[] borderAid = { 
                              35696,
                              35697,
                              35698,
                              35699,
                              35700,
                              35701,
                              35702,
                              35703,
                              35704,
                              35705,
                              35706,
                              35707
                          };
        protected override bool OnRun(RunEventArgs args)
        {
            foreach (var item in args.AddedDatas)
            {
                // Convert.ToInt32 accepts boxed numbers or numeric strings, so an added item "3"
                // runs action 35699. Several added items run one action each, in order.
                int borderIndex = Convert.ToInt32(item);
                int actionId = borderAid.ElementAt(borderIndex);
                HwpActionManager.GetInstance().DoAction(actionId);
            }
            return true;
        }
    }

    class TableStyleListActor : HwpSelectEditableGallaryActor
    {

    }

    class CellShadingListActor : HwpSelectEditableGallaryActor
    {
    }

    class TableMarginListActor : HwpSelectEditableGallaryActor
    {
    }

    class TableBorderColorListActor : HwpFrameColorPickerActor
    {

    }

    class TableFillColorListActor : HwpFrameColorPickerActor
    {

    }
    class TableDashStyleListActor : HwpFrameListActor
    {
        
    }
    class TablePenWidthStyleListActor : HwpFrameListActor
    {

    }

    class InsertTableToChartActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Null args or a missing current frame returns false. Otherwise the actor's own
            // ActionId is executed, and the frame's result is returned unchanged.
            if (args == null)
                return false;

            var frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;
            var ret = frame.ExecuteSetAction(ActionId, null);
            return ret;
        }
    }
}
