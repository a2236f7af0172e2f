/*
 * Drives the chart text edit dialog. A converter pairs dialog items with engine items of set 32831
 * in both directions, and two hooks reshape values along the way. Toward the dialog, item 1 is
 * divided by 100, and the engine's direction and angle pair collapses into a single choice from 0
 * to 3. Toward the engine, 40963 is multiplied by 100, and that choice expands back into a
 * direction value and an angle. isVtChart adds dialog item 12; the title subclass sets it, and the
 * axis-title actors inherit it.
 */
using System;

using Hnc.Controls.Widgets;
using HncParameterSetModule;

using Hnc.Office.Dlg;

namespace Hwp.Actor
{
	class ChartTextEditDlgActor : HwpDlgActor
	{
		/// <summary>
		/// False unless a subclass sets it. It is written to dialog item 12 as 1 or 0 on every
		/// dialog update.
		/// </summary>
		protected bool isVtChart;

		public ChartTextEditDlgActor()
		{
			DlgName = "ChartTextEditDlg";
			SetId = 32831;
		}

		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			var converter = new ParameterSetConverter(0, 32831);
			
			// Each Add pairs a dialog item and type with an engine item and type. For example,
			// dialog item 1 pairs with 40963 under type 10, which is why the two hooks scale item
			// 1 and 40963 together. Dialog item 9 has no entry.
			converter.Add(0, 1, 40961, 1, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(1, 10, 40963, 10, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(2, 1, 40962, 1, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(3, 1, 40972, 1, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(4, 6, 40965, 6, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(5, 6, 40964, 6, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(6, 6, 40966, 6, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(7, 6, 40973, 6, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(8, 32768, 40967, 32768, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(10, 6, 40971, 6, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			converter.Add(11, 10, 40970, 10, false, Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir.Both);
			
			return converter;
		}

		protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
		{
			if (dlgSet.ItemExist(1))
			{
				// An engine value of 150 becomes 1.5 in the dialog; OnUpdateEngineSet multiplies
				// it back to 150.
				float fScaled = dlgSet.GetFloat(1);
				fScaled /= 100.0f;
				dlgSet.SetFloat(1, 10, fScaled);
			}
			if (dlgSet.ItemExist(10)) // Char Direction
			{
				int nValue = (int)dlgSet.GetUInt(10);
				float fValue = dlgSet.GetFloat(11);
				// Pairs other than the four listed keep the direction as read. For example,
				// direction 4 with angle 90 passes 4 to the dialog unchanged.
				if (nValue == 0 && fValue == 0.0f)
					nValue = 0;	// horizontal
				else if (nValue == 4 && fValue == 0.0f)
					nValue = 1; // vertical
				else if (nValue == 0 && fValue == 90.0f)
					nValue = 2; // rotated right
				else if (nValue == 0 && fValue == 270.0f)
					nValue = 3; // rotated left
				dlgSet.SetUInt(10, 9, nValue);
			}
			// Written on every update, whether or not the set contained the other items.
			dlgSet.SetUInt(12, 9, (isVtChart) ? 1 : 0);
		}

		protected override void OnUpdateEngineSet(HncParameterSet engineSet)
		{
			if (engineSet.ItemExist(40963))
			{
				float fValue = engineSet.GetFloat(40963);
				fValue *= 100.0f;
				engineSet.SetFloat(40963, 10, fValue);
			}

			if (engineSet.ItemExist(40971))
			{
				// Choices outside 0 to 3 pass through unchanged, but the angle is still reset to
				// 0.
				int nValue = (int)engineSet.GetUInt(40971);
				float fValue = 0.0f;
				if (nValue == 0)		// horizontal
				{
					nValue = 0;
					fValue = 0.0f;
				}
				else if (nValue == 1)	// vertical
				{
					nValue = 4;
					fValue = 0.0f;
				}
				else if (nValue == 2)	// rotated right
				{
					nValue = 0;
					fValue = 90.0f;
				}
				else if (nValue == 3)	// rotated left
				{
					nValue = 0;
					fValue = 270.0f;
				}
				// The direction is written back under type tag 6, while the dialog side uses tag
				// 9.
				engineSet.SetUInt(40971, 6, nValue);
				engineSet.SetFloat(40970, 10, fValue);
			}
		}
	}

	class ChartTitleTextEditDlgActor : ChartTextEditDlgActor
	{
		public ChartTitleTextEditDlgActor()
		{
			isVtChart = true;
		}
	}

	class EditPrimaryHorizontalAxisTitleDlgActor : ChartTitleTextEditDlgActor
	{

	}

	class EditPrimaryVerticalAxisTitleDlgActor : ChartTitleTextEditDlgActor
	{

	}

	#region Convert Chart

	class ConvertChartActor : HwpActor
	{

	}

	#endregion //Convert Chart

}
