/*
 * Turns a radio-group pick into a parameter set for the select-editable base. An itemIndex of -1
 * yields null. Indexes 0, 1, 2 and 3 map to engine values 0, 4, 3 and 1, and any other index falls
 * back to 0. The value is stored under 40971 in item set 40969 inside set 32831.
 */
using Hnc.Controls;
using HwpAppModule;

using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Actor
{
	class ColumnShapeRadioActor : HwpSelectEditableActor
	{
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			if (itemIndex == -1)
				return null;

			int selectedRadio = 0;
			if (itemIndex == 0)
			{
				selectedRadio = 0;
			}
			else if (itemIndex == 1)
			{
				selectedRadio = 4;
			}
			else if (itemIndex == 2)
			{
				selectedRadio = 3;
			}
			else if (itemIndex == 3)
			{
				selectedRadio = 1;
			}

			HncParameterSet ps_clear = new HncParameterSet(32831);
			HncParameterSet ps_object_item = new HncParameterSet(40969);
			ps_object_item.SetInt(40971, 9, selectedRadio);

			ps_clear.SetItemSet(40969, ps_object_item);

			ps_object_item.Dispose();
			ps_object_item = null;

			return ps_clear;
		}
	}
}
