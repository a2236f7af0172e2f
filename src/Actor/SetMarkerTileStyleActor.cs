/*
 * Turns a check widget's state into a parameter-set action on the current frame. SetTileStyleActor
 * builds a set whose 0xA006 item set holds 0 when the check is checked and 1 otherwise, adds 3
 * under key 0xA002, and executes the action id stored in actionID. SetMarkerTileStyleActor reuses
 * this path with another action id.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class SetTileStyleActor : HwpFrameActor
    {
        /// <summary>
        /// The action id that OnRun executes. The base constructor sets 0xB188, and a subclass
        /// constructor can overwrite it afterwards.
        /// </summary>
        protected int actionID = -1;

		/// <summary>
		/// 생성자
		/// </summary>
		public SetTileStyleActor() : base()
        {
            actionID = 0xB188;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            if (hwpFrame == null)
                return false;

            Check check = (args.Sender as Check);

            if (check == null)
                return false;

            // Both parameter sets are disposed when the using block ends, after ExecuteSetAction
            // has returned its result.
            using (HncParameterSet set = new HncParameterSet(0xA002))
            using (HncParameterSet itemSet = new HncParameterSet(0x8013))
            {
                itemSet.SetUInt(0xA006, 6, check.IsChecked.Value ? 0 : 1);
                set.SetItemSet(0xA006, itemSet);
                set.SetUInt(0xA002, 6, 3);

                return hwpFrame.ExecuteSetAction(actionID, set);
            }
        }
    }

    internal class SetMarkerTileStyleActor : SetTileStyleActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public SetMarkerTileStyleActor() : base()
        {
            // Assigns both the ActionId member and the actionID field, so OnRun executes
            // with 0xB311.
            ActionId = 0xB311;
            actionID = 0xB311;
        }
    }
}
