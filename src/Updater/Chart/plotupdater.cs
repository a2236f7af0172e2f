/*
 * Chart-series dialog controls are shown, hidden, enabled, checked or filled from the current
 * frame's CTRL_OLE_CHART_SERIE parameter set. Item 40979 holds a chart type number that decides
 * which groups are visible. Several group updaters walk a Grid's children by Id and keep only the
 * label, slider and spin trios that fit that type visible. Value updaters copy single items into
 * number, text, checkable or combo controls, multiplying some stored values by 100 for display.
 * Each method returns early if the frame, UI helper or parameter set is missing, and disposes the
 * set once it has read it.
 */
using System;
using System.Text;
using Hnc;
using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;

using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Updater.Chart
{
    /// <summary>
    /// The widget is shown only for chart types 0, 1, 2, 5 and 8. Whether it is enabled then
    /// depends on item 40985 and on chart type 9.
    /// </summary>
    class PlotSeriesOnGroupUpdater : HwpUpdater
    {
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// 차트 타입에 따라 보이기
			bool bEnable = false;
			// 도형으로 그리기 활성 여부
			bool UseEnable = true;
			// bEnable starts false, so a missing 40979 collapses the widget. Type 9 also collapses
			// it and sets UseEnable false, which disables the widget after the 40985 check has
			// run.
			if (parameterset.ItemExist(40979))
			{
				int charttype = parameterset.GetInt(40979);
                if (charttype == 0 || charttype == 1 ||
					charttype == 2 || charttype == 5 ||
					charttype == 8)
					bEnable = true;
                else if (charttype == 9)
					UseEnable = false;
			}

			if (bEnable) {
				widget.Visibility = Visibility.Visible;
			} else {
				widget.Visibility = Visibility.Collapsed;
			}

			//도형으로 그리기가 중요성이 더 높다
			if (parameterset.ItemExist(40985))
			{
				// A value of 0 disables the widget, and any other value leaves IsEnabled as it
				// was. When 40985 is absent, the widget is enabled instead.
				if (parameterset.GetInt(40985) == 0)
				{
					widget.IsEnabled = false;
				}
			}
			else
			{
				widget.IsEnabled = true;
			}

			//도형으로 그리기유무
			if (UseEnable == false)
				widget.IsEnabled = false;

            parameterset.Dispose();
            parameterset = null;

			return;
        }
    }
	/// <summary>
	/// 설정값에 따라 선택 항목이 달라지는 콤보박스
	/// </summary>
	class PlotSeriesOnUpdater : HwpSelectEditableUpdater
	{
		/// <summary>
		/// Item 40984 is mapped to a two-entry combo. A value of 0 selects index 1 and any other
		/// value selects index 0. A missing item counts as 0, so it also selects index 1.
		/// </summary>
		protected override int OnGetSelectedIndex(string id)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return -1;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return -1;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return -1;

			int SeriesOn = 0;
			if (parameterset.ItemExist(40984))
			{
				 SeriesOn = parameterset.GetInt(40984);
			}
            parameterset.Dispose();
            parameterset = null;

			// The mapping is inverted: 1 in the set gives index 0, 0 gives index 1.
			int result = 0;
			if (SeriesOn == 0)
				result = 1;

			return result;
		}
	}
	/// <summary>
	/// 차트 종류에 따라 Visibility 달라지는 그룹
	/// </summary>
    class SeriesGapGroupUpdater : HwpUpdater
    {
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// Only types 1, 11, 12 and 13 show anything. For any other type, or a missing 40979,
			// every child of the grid is collapsed.
			bool bEnable = false;
			int ChartType = 0;
			if (parameterset.ItemExist(40979))
			{
				ChartType = parameterset.GetInt(40979);
				if (ChartType == 1)
					bEnable = true;
				if (ChartType == 11)
					bEnable = true;
				if (ChartType == 12)
					bEnable = true;
				if (ChartType == 13)
					bEnable = true;
			}
			// Only the grid's children are changed; this updater never sets the group widget's own
			// Visibility, and a non-Grid widget is left as it is.
			Grid grid = widget as Grid;
			if (grid != null)
			{
				if (bEnable == false)
				{
					foreach (Widget ctl in grid.Children)
					{
						ctl.Visibility = Visibility.Collapsed;
					}
				}
				else
				{
					// Each child is shown only if its Id belongs to the current type's set, and
					// all other children are collapsed. Type 1 shows the overlap and gap-width
					// trios, types 11 and 13 show the gap-depth trio, and type 12 shows gap-depth
					// plus gap-width.
					foreach (Widget ctl in grid.Children)
					{
						if (ChartType == 1)
						{
							if (ctl.Id == "IDC_SeriesOverlapLabel" || ctl.Id == "IDC_SeriesOverlapSlider" ||ctl.Id == "IDC_SeriesOverlapSpin" || 
								ctl.Id == "IDC_GapWidthLabel" || ctl.Id == "IDC_GapWidthSlider" || ctl.Id == "IDC_GapWidthSpin")
								ctl.Visibility = Visibility.Visible;
							else
								ctl.Visibility = Visibility.Collapsed;
						}
						else if (ChartType == 11 || ChartType == 13)
						{
							if (ctl.Id == "IDC_GapDepthLabel" || ctl.Id == "IDC_GapDepthSlider" || ctl.Id == "IDC_GapDepthSpin")
								ctl.Visibility = Visibility.Visible;
							else
								ctl.Visibility = Visibility.Collapsed;
						}
						else if (ChartType == 12)
						{
							if (ctl.Id == "IDC_GapDepthLabel" || ctl.Id == "IDC_GapDepthSlider" || ctl.Id == "IDC_GapDepthSpin" ||
								ctl.Id == "IDC_GapWidthLabel" || ctl.Id == "IDC_GapWidthSlider" || ctl.Id == "IDC_GapWidthSpin")
								ctl.Visibility = Visibility.Visible;
							else
								ctl.Visibility = Visibility.Collapsed;
						}
					}
				} //else
			}

            parameterset.Dispose();
            parameterset = null;
		}
    }
	/// <summary>
	/// 차트 종류에 따라 Visibility 달라지는 그룹
	/// </summary>
	class SeriesPieGroupUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// Types 3, 4, 6 and 14 enable the pie controls; otherwise every grid child is
			// collapsed.
			bool bEnable = false;
			int ChartType = 0;
			if (parameterset.ItemExist(40979))
			{
				ChartType = parameterset.GetInt(40979);
                if (ChartType == 3 || ChartType == 4 || ChartType == 6 ||
						ChartType == 14)
					bEnable = true;
			}
			Grid grid = widget as Grid;
			if (grid != null)
			{
				string  exvalue = "IDS_PieExplosion";
				if (bEnable == false)
				{
					foreach (Widget ctl in grid.Children)
					{
						ctl.Visibility = Visibility.Collapsed;
					}
				}
				else
				{
					foreach (Widget ctl in grid.Children)
					{
					    // Type 3 shows the first-slide, explosion and hole-size trios. Type 4
					    // shows gap-width, explosion and second-size. Types 6 and 14 show
					    // first-slide and explosion. Any Id outside a type's list is collapsed.
					    if (ChartType == 3)
						{
							if (ctl.Id == "IDC_FirstSlideLabel" || ctl.Id == "IDC_FirstSlideSlider" || ctl.Id == "IDC_FirstSlideSpin" ||
								ctl.Id == "IDC_ExplosionLabel" || ctl.Id == "IDC_ExplosionSlider" || ctl.Id == "IDC_ExplosionSpin" ||
								ctl.Id == "IDC_HoleSizeLabel" || ctl.Id == "IDC_HoleSizeSlider" || ctl.Id == "IDC_HoleSizeSpin")
								ctl.Visibility = Visibility.Visible;
							else
								ctl.Visibility = Visibility.Collapsed;
						}

						else if (ChartType == 4)
                        {
							if ( ctl.Id == "IDC_GapWidthLabel" || ctl.Id == "IDC_GapWidthSlider" || ctl.Id == "IDC_GapWidthSpin" ||
								ctl.Id == "IDC_ExplosionLabel" || ctl.Id == "IDC_ExplosionSlider" || ctl.Id == "IDC_ExplosionSpin" ||
								ctl.Id == "IDC_SecondSizeLabel" || ctl.Id == "IDC_SecondSizeSlider" || ctl.Id == "IDC_SecondSizeSpin" )
								ctl.Visibility = Visibility.Visible;
							else
								ctl.Visibility = Visibility.Collapsed;
						}
						else if ( ChartType == 6 || ChartType == 14 )
						{
							if (ctl.Id == "IDC_FirstSlideLabel" || ctl.Id == "IDC_FirstSlideSlider" || ctl.Id == "IDC_FirstSlideSpin" ||
								ctl.Id == "IDC_ExplosionLabel" || ctl.Id == "IDC_ExplosionSlider" || ctl.Id == "IDC_ExplosionSpin")
								ctl.Visibility = Visibility.Visible;
							else
								ctl.Visibility = Visibility.Collapsed;
                        }
                        //도넛형 차트 먼저 그려짐 관련(글꼴보다 차트타입이 늦게 그려짐 때문에 그려짐 순서때문에 사용)
						if (ctl.Id == "IDC_ExplosionLabel")
						{
							// The explosion label's caption is rebuilt from the string table on
							// every update. Switching to type 3 and back therefore swaps between
							// the doughnut and pie resource keys.
							exvalue = "IDS_PieExplosion";
							if ( ChartType == 3 )
								exvalue = "IDS_DoughnutExplosion";
							(ctl as Hnc.Controls.Widgets.Label).Caption = HwpApp.StringManager.GetString(exvalue, false);   
						}
					}
				} //else
			}

			parameterset.Dispose();
			parameterset = null;
		}

    }
    /// <summary>
	/// 차트 종류에 따라 Enable 달라지는 그룹(원형차트 이면서 원형계열인 경우)
    /// </summary>
    class OfPieSeriesGroupUpdater : HwpUpdater
    {
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

            HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
            if (parameterset == null)
                return;

            // Only type 4 makes this grid visible, and item 40972 then chooses which split
            // controls appear; a missing 40972 counts as 0.
            bool bEnable = false;
			int ChartType = 0;
			int ChartOfType = 0;
			if (parameterset.ItemExist(40979))
			{
				ChartType = parameterset.GetInt(40979);
				if (ChartType == 4)
					bEnable = true;
			}

			if (parameterset.ItemExist(40972))
			{
				ChartOfType = parameterset.GetInt(40972);
			}

			Grid grid = widget as Grid;
			if (grid != null)
			{
				if (bEnable == false)
				{
                    // This updater collapses the grid itself, not its children, so the children
                    // keep whatever visibility they last had.
                    widget.Visibility = Visibility.Collapsed;
				}
				else
				{
					widget.Visibility = Visibility.Visible;
					foreach (Widget ctl in grid.Children)
					{
						// 40972 values 0 and 3 show the first label and edit, 2 shows the third
						// label and spin, 4 shows the second label and edit, and 1 collapses every
						// child. In the other cases, children whose Ids are not named keep their
						// current visibility, and values above 4 change no child.
						if (ChartOfType == 0 || ChartOfType == 3)
						{
							if (ctl.Id == "IDC_SplitLabel1" || ctl.Id == "IDC_SplitEdit1")
								ctl.Visibility = Visibility.Visible;
							else if (ctl.Id == "IDC_SplitLabel2" || ctl.Id == "IDC_SplitEdit2" ||
								ctl.Id == "IDC_SplitLabel3" || ctl.Id == "IDC_SplitSpin")
								ctl.Visibility = Visibility.Collapsed;
						}
						else if (ChartOfType == 1)
						{
							ctl.Visibility = Visibility.Collapsed;
						}
						else if (ChartOfType == 2)
						{
							if (ctl.Id == "IDC_SplitLabel3" || ctl.Id == "IDC_SplitSpin")
								ctl.Visibility = Visibility.Visible;
							else if (ctl.Id == "IDC_SplitLabel1" || ctl.Id == "IDC_SplitEdit1" ||
							         ctl.Id == "IDC_SplitLabel2" || ctl.Id == "IDC_SplitEdit2")
								ctl.Visibility = Visibility.Collapsed;
						}
                        else if (ChartOfType == 4)
						{
							if (ctl.Id == "IDC_SplitLabel2" || ctl.Id == "IDC_SplitEdit2")
								ctl.Visibility = Visibility.Visible;
							else if (ctl.Id == "IDC_SplitLabel1" || ctl.Id == "IDC_SplitEdit1" ||
							         ctl.Id == "IDC_SplitLabel3" || ctl.Id == "IDC_SplitSpin")
								ctl.Visibility = Visibility.Collapsed;
						}
					}
				} //else
			}

			parameterset.Dispose();
			parameterset = null;
		}

    }
    /// <summary>
	/// 차트 종류에 따라 Visibility 달라지는 그룹(버블형 차트)
	/// </summary>
    class SeriesBubbleGroupUpdater : HwpUpdater
    {
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// The widget is visible only for chart type 2; a missing 40979 collapses it.
			bool bEnable = false;
			if (parameterset.ItemExist(40979))
			{
				int ChartType = parameterset.GetInt(40979);
				if (ChartType == 2)
					bEnable = true;
			}

			if (bEnable) {
				widget.Visibility = Visibility.Visible;
			} else {
				widget.Visibility = Visibility.Collapsed;
			}

            parameterset.Dispose();
            parameterset = null;
        }
    }
	class BubbleSizeUpdater : HwpSelectEditableUpdater
	{
		protected override int OnGetSelectedIndex(string id)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return -1;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return -1;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return -1;

			// Item 40968 is returned unchanged as the combo index, and 0 is returned when the item
			// is absent.
			int BubbleSize = 0;
			if (parameterset.ItemExist(40968))
			{
				 BubbleSize = parameterset.GetInt(40968);
			}
            parameterset.Dispose();
            parameterset = null;

			return BubbleSize;
		}
	}
	class BubbleScaleUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// Item 40969 is read as unsigned, cast to int and shown as decimal text; when it is
			// absent the text is 0.
			int BubbleScale = 0;
			if (parameterset.ItemExist(40969))
			{
				 BubbleScale = (int)parameterset.GetUInt(40969);
			}

			// If the widget is not a text control, nothing is written, but the set is still
			// disposed.
			ITextEditable control = widget as ITextEditable;
			if (control != null)
			{
				control.Text = BubbleScale.ToString();
			}

            parameterset.Dispose();
            parameterset = null;
        }
	}
	/// <summary>
	/// 체크
	/// </summary>
    class BubbleNegativeUpdater : HwpCheckableUpdater
    {
		protected override bool OnIsChecked()
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return false;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return false;

			// The box is checked by default. Only an existing 40970 equal to 0 clears it, so a
			// missing item reads as checked, while a missing frame, helper or set returns false.
			bool bCheck = true;
			if (parameterset.ItemExist(40970))
			{
				if (parameterset.GetUInt(40970) == 0)
					bCheck = false;
			}
            parameterset.Dispose();
            parameterset = null;

			return bCheck;
		}
    }
	class SplitSeriesUpdater : HwpSelectEditableUpdater
	{
		protected override int OnGetSelectedIndex(string id)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return -1;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return -1;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return -1;

			// Item 40972 is mapped to a combo index: 0 or 3 give 0, 2 gives 2 and 4 gives 1. A
			// value of 1, any other value, or a missing item gives 0.
			int Ofpie = 0;
			if (parameterset.ItemExist(40972))
			{
			    int oftype = parameterset.GetInt(40972);
				if (oftype == 0 || oftype == 3)
					Ofpie = 0;
				else if (oftype == 2)
					Ofpie = 2;
				else if (oftype == 4)
					Ofpie = 1;
			}
            parameterset.Dispose();
            parameterset = null;

			return Ofpie;
		}
	}
	class SplitEditUpdater : HwpUpdater
	{
		/// <summary>
		/// Only one of the three items is shown: 40973 wins over 40974, which wins over 40975. The
		/// percentage is stored as a fraction, so 0.1 shows as 10.
		/// </summary>
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			//항목계열인 경우 범위 조절을 위해 Max값을 바꿔줌
			if (widget.Id == "IDC_SplitEdit1")
			{
				// This runs before the parameter set is fetched, so the Max of IDC_SplitEdit1 is
				// refreshed from the category count even when the set turns out to be unavailable.
				Spin splitedit = (widget as Spin);
				if(splitedit != null)
					splitedit.Max = uihelper.GetChartCategoryCount();
			}

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			//항목
			if (parameterset.ItemExist(40973))
			{
				// The category item goes to a number control unchanged. A widget of another kind
				// is left as it is.
				double iCategory = parameterset.GetDouble(40973);
				INumberEditable control = widget as INumberEditable;
				if (control != null)
				{
					control.Value = iCategory;
				}
			}
			//값
			else if (parameterset.ItemExist(40974))
			{
				// The value item goes to a text control as its default ToString form, while the
				// category and percentage items go to number controls.
				double iValue = parameterset.GetDouble(40974);
				ITextEditable control = widget as ITextEditable;
				if (control != null)
				{
					control.Text = iValue.ToString();
				}
			}
			//백분율
			else if (parameterset.ItemExist(40975))
			{
				double ipercent = parameterset.GetDouble(40975);
				INumberEditable control = widget as INumberEditable;
				if (control != null)
                {
                    control.Value = ipercent * 100;
                }
			}

            parameterset.Dispose();
            parameterset = null;
		}
	}

	class SeriesOverlapUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// Item 40961 is read here from the top-level set, not from a 40983 sub-set as the
			// marker updaters do. It is multiplied by 100 for display, so 0.5 shows as 50, and it
			// stays 0 when absent.
			float OverlapValue = 0;
			if (parameterset.ItemExist(40961))
			{
				OverlapValue = parameterset.GetFloat(40961);
				OverlapValue = OverlapValue * 100;
			}

			INumberEditable control = widget as INumberEditable;
			if (control != null)
			{
				// The float is widened to double for the control; a widget that is not a number
				// control is left unchanged.
				control.Value = Convert.ToDouble(OverlapValue);
			}

            parameterset.Dispose();
            parameterset = null;
        }
	}
	/// <summary>
	/// 방사형 차트일 때만 보이는 그룹
	/// </summary>
	class RadarGroupUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// The group is visible only for chart type 7; any other type, or a missing 40979,
			// collapses it.
			bool bEnable = false;
			if (parameterset.ItemExist(40979))
			{
				int ChartType = parameterset.GetInt(40979);
				if (ChartType == 7)
					bEnable = true;
			}

			if (bEnable) {
				widget.Visibility = Visibility.Visible;
			} else {
				widget.Visibility = Visibility.Collapsed;
			}

            parameterset.Dispose();
            parameterset = null;
        }
    }        
    class CategoryLabelUpdater : HwpCheckableUpdater
    {
		protected override bool OnIsChecked()
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return false;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return false;

			// As with the bubble check, the box is checked unless 40976 exists and equals 0.
			bool bCheck = true;
			if (parameterset.ItemExist(40976))
			{
				if (parameterset.GetUInt(40976) == 0)
					bCheck = false;
			}
            parameterset.Dispose();
            parameterset = null;

			return bCheck;
		}
    }
	class GapDepthUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// This reads the same top-level item 40961 as the overlap updater and scales it the
			// same way, so 1.5 shows as 150, and it shows 0 when the item is absent.
			float DepthValue = 0;
			if (parameterset.ItemExist(40961))
			{
				DepthValue = parameterset.GetFloat(40961);
				DepthValue = DepthValue * 100;
			}

			INumberEditable control = widget as INumberEditable;
			if (control != null)
			{
                control.Value = Convert.ToDouble(DepthValue);
			}

            parameterset.Dispose();
            parameterset = null;
        }
	}
}
