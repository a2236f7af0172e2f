/*
 * Sends the label position chosen in a combo box to the current frame. The combo index is remapped
 * to an engine value, stored under 40967 in item set 40973 of set 32831, and run with the actor's
 * ActionId. A null args, no current frame, or a sender that is not a combo returns false.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;

namespace Hwp.Actor
{
	class LabelPositionActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			var comboBox = args.Sender as ISelectEditable;
            if (comboBox == null)
				return false;

			// Make set parameter
			HncParameterSet ps = new HncParameterSet(32831);
			HncParameterSet ps_item_filter = new HncParameterSet(40973);

			int Index = 0;			
			// The combo order does not match the engine values: index 0 sends 2, index 3 sends 6,
			// and index 8 sends 0. Any index outside 0 to 8, including -1, leaves Index at 0, the
			// same result as index 8.
			switch(comboBox.SelectedIndex)
			{				
				case 0 :				
					Index = 2;
				break;
				
				case 1 :				
					Index = 4; 
				break;

				case 2 :				
					Index = 3;
				break;

				case 3 :			
					Index = 6; 
				break;

				case 4 :				
					Index = 5;
				break;

				case 5 :				
					Index = 7;
				break;

				case 6 :				
					Index = 8;
				break;

				case 7 :				
					Index = 1; 
				break;

				case 8 :			
					Index = 0; 
				break;
			}
			ps_item_filter.SetUInt(40967, 9, Index);

			ps.SetItemSet(40973, ps_item_filter);

			bool isCorrect = frame.ExecuteSetAction(ActionId, ps);

			ps_item_filter.Dispose();
			ps_item_filter = null;
			
			ps.Dispose();
			ps = null;
            
			return isCorrect;
		}
	}
}
