/*
 * Refreshes the pen and fill controls of a marker-style shape panel from the current frame's shape
 * settings. Most of these updaters take the UI helper of HwpFrameManager.Instance.Current and
 * fetch its ShapeContainer parameter set with -1, -1. They then walk the nested item sets
 * FILL_DATA, FILL_VALUE and FILL_SOLID, going deeper for colour, and stop with null or -1 at the
 * first missing level. MarkerLineStyleUpdater uses the brush type to show or hide the line-style
 * controls, then fills them with fixed line values or with values from the fill set; the
 * subclasses of the outline, solid and gradient updaters only change which parameter set or index
 * their base class reads. The last two updaters hide their widget whenever it is made visible.
 */
using System.Collections.Generic;

using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncParameterSetModule;
using HwpAppModule;
using HwpEngineWrapper;
using Microsoft.Win32;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;


namespace Hwp.Updater
{
    #region Marker 펜 Tab 선 종류 차례
    /// <summary>
    /// Insert Tab 그림 그리기(펜굵기, 펜종류, 펜모양, 길이종료형태, 화살표) 종류
    /// </summary>
    class MarkerLineStyleUpdater : HwpUpdater
    {
        /// <summary>
        /// Returns -1 when there is no frame, UI helper or parameter set. Returns BrushType.Line
        /// when PEN_USE exists and equals 1. Otherwise it returns the SOLID_TYPE found under
        /// FILL_DATA, FILL_VALUE and FILL_SOLID, with the gradient and solid values swapped, and -1
        /// when that path breaks off.
        /// </summary>
        protected int GetBrushType()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            HncParameterSet pset = uiHelper.GetParameterSet(ParameterType.ShapeContainer,
                -1, -1);
            if (pset == null)
                return -1;

            // PEN_USE is tested before any fill data, so a set that has pen use on reports Line
            // even when it also carries a solid fill.
            if (pset.ItemExist((uint)Hnc.Office.Commands.BrushParamID.PEN_USE) &&
                pset.GetInt((uint)Hnc.Office.Commands.BrushParamID.PEN_USE) == 1)
                return (int)Hnc.Office.Commands.BrushType.Line;
            
            if (pset.ItemExist((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA))
            {
                HncParameterSet fillDataSet = pset.GetItemSet((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA);
                if (fillDataSet.ItemExist((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE))
                {
                    HncParameterSet fillTypeSet = fillDataSet.GetItemSet((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE);
                    if (fillTypeSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID))
                    {
                        HncParameterSet fillSolidSet = fillTypeSet.GetItemSet((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID);
                        if (fillSolidSet.ItemExist((uint)Hnc.Office.Commands.FillSolidParamID.SOLID_TYPE))
                        {
                            int fillType = fillSolidSet.GetInt((uint)Hnc.Office.Commands.FillSolidParamID.SOLID_TYPE);
                            // Marker 에서 GradientBrush, SolidBrush 옵션의 값이 일반 도형과 반대임
                            if (fillType == (int)Hnc.Office.Commands.FillType.GradientBrush)
                                fillType = (int)Hnc.Office.Commands.FillType.SolidBrush;
                            else if (fillType == (int)Hnc.Office.Commands.FillType.SolidBrush)
                                fillType = (int)Hnc.Office.Commands.FillType.GradientBrush;
                            // Only GradientBrush and SolidBrush are swapped; any other SOLID_TYPE
                            // value is returned exactly as stored.
                            return fillType;    
                        }
                    }
                }
            }

            // Reached when pen use is off or absent and one of FILL_DATA, FILL_VALUE, FILL_SOLID
            // or SOLID_TYPE is missing.
            return -1;


        }

        /// <summary>
        /// Returns the FILL_VALUE set, one level above FILL_SOLID, or null when the frame, helper,
        /// container or either nested item is missing. OnUpdate reads the dash, pen width, cap,
        /// join and compound items straight from this set.
        /// </summary>
        protected HncParameterSet GetParameterSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return null;

            HncParameterSet pset = uiHelper.GetParameterSet(ParameterType.ShapeContainer,
                -1, -1);
            if (pset == null)
                return null;

            if (pset.ItemExist((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA))
            {
                HncParameterSet fillDataSet = pset.GetItemSet((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA);
                if (fillDataSet.ItemExist((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE))
                {
                    HncParameterSet fillValueSet = fillDataSet.GetItemSet((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE);
                    
                    return fillValueSet;
                }
            }

            return null;
        }

        /// <summary>
        /// Acts only on a Linear panel. A None brush hides every child and stops there. Any other
        /// brush shows every child and then sets each named control that Find locates. A Line brush
        /// gets fixed values with no fill set read: dash 1, width 75, cap 1, join 0, compound 0.
        /// Other brushes take their values from FILL_VALUE, where a missing item leaves the combo
        /// at -1 or marks the spin box as don't-care.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Linear linear = widget as Hnc.Controls.Panels.Linear;
            if (linear == null)
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return;

            int brushType = GetBrushType();
            bool isLine = false;

            // With no brush, the children are hidden and their selections are left as they were.
            if (brushType == (int)Hnc.Office.Commands.BrushType.None)
            {
                foreach (Widget child in linear.Children)
                {
                    child.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                }
                return;
            }

            if (brushType == (int)Hnc.Office.Commands.BrushType.Line)
                isLine = true;

            // Children become visible before the fill-set check below, so a non-line brush without
            // a FILL_VALUE set shows the controls with their previous contents.
            foreach (Widget child in linear.Children)
            {
                child.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }

            HncParameterSet fillValueSet = GetParameterSet();


            // A line brush needs no fill set because all its values are fixed. Any other brush
            // needs one, or nothing further is set.
            if(isLine == false && fillValueSet == null)
                return;

            Combo dashCombo = widget.Find("IDC_DashStyleCombo", true) as Combo;
            if (dashCombo != null)
            {
                if (isLine)
                {
                    // The line case selects combo index 1, the same index a stored dash value of 0
                    // would give below.
                    dashCombo.SelectedIndex = 1;
                }
                else
                {
                    // The stored dash value sits one below the combo index. For example, stored 0
                    // selects index 1 and stored 2 selects index 3, so a stored value never
                    // selects index 0.
                    if (fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_DASH))
                        dashCombo.SelectedIndex = (int)fillValueSet.GetUInt((uint)Hnc.Office.Commands.FillValueParamID.FILL_DASH) + 1;
                    else
                        dashCombo.SelectedIndex = -1;
                }
            }

            SpinCombo spinCombo = widget.Find("IDC_ShapeLinePenWidth", true) as SpinCombo;
            if (spinCombo != null)
            {
                if (isLine)
                {
                    // The line case sets a fixed width of 75 and does not read FILL_PENWIDTH.
                    spinCombo.Value = (double)75;
                }
                else
                {
                    // FILL_PENWIDTH is read as a float and widened to double. When the item is
                    // absent, the spin box is flagged IsDontCare instead of being given a number.
                    if (fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_PENWIDTH))
                    {
                        spinCombo.Value = (double)fillValueSet.GetFloat((uint)Hnc.Office.Commands.FillValueParamID.FILL_PENWIDTH);

                        spinCombo.Value = spinCombo.Value;
                    }
                    else
                        spinCombo.IsDontCare = true;
                }
            }

            Combo penCapCombo = widget.Find("IDC_PenCapCombo", true) as Combo;
            if (penCapCombo != null)
            {
                if (isLine)
                {
                    penCapCombo.SelectedIndex = 1;
                }
                else
                {
                    // Unlike the dash combo, the stored start-cap value is used as the combo index
                    // with no offset. Only FILL_PENSTARTCAP is read to fill this combo.
                    if (fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_PENSTARTCAP))
                        penCapCombo.SelectedIndex = (int)fillValueSet.GetUInt((uint)Hnc.Office.Commands.FillValueParamID.FILL_PENSTARTCAP);
                    else
                        penCapCombo.SelectedIndex = -1;
                }
            }

            Combo lineJoinStyleCombo = widget.Find("IDC_LineJoinStyleCombo", true) as Combo;
            if (lineJoinStyleCombo != null)
            {
                if (isLine)
                {
                    lineJoinStyleCombo.SelectedIndex = 0;
                }
                else
                {
                    if (fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_JOINSETTING))
                    {
                        // Maps the stored join setting to a LineJoinStyle enum value, which then
                        // becomes the combo index. Stored 0 gives Bevel's value, 1 gives Mitered's
                        // and 2 gives Round's, so the stored setting has to be 0 to 2 for the
                        // lookup.
                        int[] convert = { (int)Hnc.Office.Commands.LineJoinStyle.Bevel,
                                          (int)Hnc.Office.Commands.LineJoinStyle.Mitered,
                                          (int)Hnc.Office.Commands.LineJoinStyle.Round };
                        lineJoinStyleCombo.SelectedIndex = convert[fillValueSet.GetUInt((uint)Hnc.Office.Commands.FillValueParamID.FILL_JOINSETTING)];          
                    }
                    else
                        lineJoinStyleCombo.SelectedIndex = -1;
                }
            }

            Combo lineCompoundsCombo = widget.Find("IDC_LineCompoundListCombo", true) as Combo;
            if (lineCompoundsCombo != null)
            {
                if (isLine)
                {
                    lineCompoundsCombo.SelectedIndex = 0;
                }
                else
                {
                    // The stored FILL_PENATTR value is used directly as the compound-line combo
                    // index.
                    if (fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_PENATTR))
                        lineCompoundsCombo.SelectedIndex = (int)fillValueSet.GetUInt((uint)Hnc.Office.Commands.FillValueParamID.FILL_PENATTR);
                    else
                        lineCompoundsCombo.SelectedIndex = -1;
                }
            }
        }
    }
    #endregion

    #region Marker 펜 Tab 채우기 종류 다익이로그
    /// <summary>
    /// Insert Tab 채우기 종류 다이얼로그
    /// </summary>
    class MarkerOutlineSolidBrushUpdater : OutlineSolidBrushUpdater
    {
        /// <summary>
        /// Gives the base outline solid-brush updater the FILL_SOLID set reached through FILL_DATA
        /// and FILL_VALUE of the shape container. Returns null at the first level that is absent or
        /// whose GetItemSet result is null.
        /// </summary>
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return null;

            HncParameterSet pset = uiHelper.GetParameterSet(ParameterType.ShapeContainer,
                -1, -1);
            if (pset == null)
                return null;
            if (!pset.ItemExist((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA))
                return null;
            HncParameterSet fillDataSet = pset.GetItemSet((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA);
            if (fillDataSet == null)
                return null;
            if (!fillDataSet.ItemExist((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE))
                return null;
            HncParameterSet fillValueSet = fillDataSet.GetItemSet((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE);
            if (fillValueSet == null)
                return null;
            if (!fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID))
                return null;
            HncParameterSet fillSolidSet = fillValueSet.GetItemSet((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID);
            if (fillSolidSet == null)
                return null;
            return fillSolidSet;
        }
    }
    #endregion

    #region Marker 펜 Tab 채우기 색 차례
    /// <summary>
    /// Insert Tab 채우기 색 차례
    /// </summary>
    class MarkerOutlineColorListUpdater : Hwp.Updater.ShapeOutlineColorListUpdater
    {
        /// <summary>
        /// Returns the shape container set as it is, or null when there is no frame or UI helper.
        /// OnGetColorInfo below does all the nested lookups itself.
        /// </summary>
        protected HncParameterSet GetParameterMarkerSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return null;

            HncParameterSet pset = uiHelper.GetParameterSet(ParameterType.ShapeContainer,
                -1, -1);
            return pset;
        }
        /// <summary>
        /// Walks FILL_DATA, FILL_VALUE, FILL_SOLID, SOLID_COLOR and COLOR_VALUE in that order,
        /// checking both that each item exists and that each set is non-null. Only the innermost
        /// COLOR_VALUE set is converted by ParameterSetUtil.ToColorInfo. A break at any level
        /// returns null, so a shape with no solid colour entry gives the colour list no ColorInfo.
        /// </summary>
        protected override ColorInfo OnGetColorInfo()
        {
            ColorInfo info = null;

            HncParameterSet pset = GetParameterMarkerSet();
            if (pset == null)
                return null;

            if (!pset.ItemExist((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA))
                return null;
            HncParameterSet fillDataSet = pset.GetItemSet((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA);
            if (fillDataSet == null)
                return null;
            if (!fillDataSet.ItemExist((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE))
                return null;
            HncParameterSet fillValueSet = fillDataSet.GetItemSet((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE);
            if (fillValueSet == null)
                return null;
            if (!fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID))
                return null;
            HncParameterSet fillSolidSet = fillValueSet.GetItemSet((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID);
            if (fillSolidSet == null)
                return null;
            if (!fillSolidSet.ItemExist((uint)Hnc.Office.Commands.FillSolidParamID.SOLID_COLOR))
                return null;
            HncParameterSet solidColorSet = fillSolidSet.GetItemSet((uint)Hnc.Office.Commands.FillSolidParamID.SOLID_COLOR);
            if (solidColorSet == null)
                return null;
            if (!solidColorSet.ItemExist((uint)Hnc.Office.Commands.ColorParamID.COLOR_VALUE))
                return null;
            HncParameterSet fillValue = solidColorSet.GetItemSet((uint)Hnc.Office.Commands.ColorParamID.COLOR_VALUE);
            if (fillValue == null)
                return null;
            info = ParameterSetUtil.ToColorInfo(fillValue);

            return info;
        }
    }
    #endregion

    #region Marker 펜 Tab 채우기 색 팔레트
    /// <summary>
    /// Insert Tab 채우기 색 팔레트
    /// </summary>
    class MarkerOutlineColorUpdater : SolidBrushUpdater
    {
        /// <summary>
        /// Gives the SolidBrushUpdater base the same FILL_SOLID set as the outline solid-brush
        /// updater, reached by the same null-checked path.
        /// </summary>
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return null;

            HncParameterSet pset = uiHelper.GetParameterSet(ParameterType.ShapeContainer,
                -1, -1);
            if (pset == null)
                return null;
            if (!pset.ItemExist((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA))
                return null;
            HncParameterSet fillDataSet = pset.GetItemSet((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA);
            if (fillDataSet == null)
                return null;
            if (!fillDataSet.ItemExist((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE))
                return null;
            HncParameterSet fillValueSet = fillDataSet.GetItemSet((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE);
            if (fillValueSet == null)
                return null;
            if (!fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID))
                return null;
            HncParameterSet fillSolidSet = fillValueSet.GetItemSet((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID);
            if (fillSolidSet == null)
                return null;
            return fillSolidSet;
        }
    }
    #endregion

    #region Marker 펜 Tab 채우기 그레디언트 차례
    /// <summary>
    /// Insert Tab 채우기 그래디언트 차례
    /// </summary>
    class MarkerOutlineGradationListUpdater : OutlineGradationListUpdater
    {
        /// <summary>
        /// Reads the gradient index pair for ParameterType.Text_Group, not for the shape container.
        /// The pair's Key is the index inside a page, and its Value picks the Default page when
        /// true and the Custom page when false. The index is returned only when the group that
        /// OnGetGroupIndex gives for id is that page. For example, a pair of (3, true) returns 3
        /// for a Default-group id and -1 for a Custom-group id, so only one list shows a selection.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            KeyValuePair<int, bool> index = uiHelper.GetGradientBrushIndex(ParameterType.Text_Group);
            int selectedIndex = index.Value == true ? (int)Hnc.Widgets.GradientForm.Pages.GradientTabBrushPages.Default : (int)Hnc.Widgets.GradientForm.Pages.GradientTabBrushPages.Custom;
            int setIndex = index.Key;
            // setType has to be compared with the page value derived above, not with the raw bool.
            int setType = this.OnGetGroupIndex(id);

            if (selectedIndex == setType)
                return setIndex;

            return -1;
        }
    }
    #endregion

    #region Marker 펜 Tab 채우기 그래디언트 각도
    /// <summary>
    /// Insert Tab 채우기 그레디언트 각도
    /// </summary>
    class MarkerOutlineGradientBrushAngleUpdater : OutlineGradientBrushAngleUpdater
    {
        /// <summary>
        /// Uses the same FILL_DATA, FILL_VALUE, FILL_SOLID path as the other marker fill updaters
        /// to supply the set whose angle the base updater reads.
        /// </summary>
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return null;

            HncParameterSet pset = uiHelper.GetParameterSet(ParameterType.ShapeContainer,
                -1, -1);
            if (pset == null)
                return null;

            if (!pset.ItemExist((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA))
                return null;
            HncParameterSet fillDataSet = pset.GetItemSet((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA);
            if (fillDataSet == null)
                return null;
            if (!fillDataSet.ItemExist((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE))
                return null;
            HncParameterSet fillValueSet = fillDataSet.GetItemSet((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE);
            if (fillValueSet == null)
                return null;
            if (!fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID))
                return null;
            HncParameterSet fillSolidSet = fillValueSet.GetItemSet((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID);
            if (fillSolidSet == null)
                return null;
            return fillSolidSet;
        }
    }
    #endregion

    #region Marker 펜 Tab 채우기 그래디언트 종류
    /// <summary>
    /// Insert Tab 채우기 그래디언트 종류
    /// </summary>
    class MarkerOutlineGradientBrushUpdater : OutlineGradientBrushUpdater
    {
        /// <summary>
        /// Sets the inherited isTextTab flag to true. Because the assignment comes after base(),
        /// the base constructor itself still runs with the flag's earlier value.
        /// </summary>
        public MarkerOutlineGradientBrushUpdater()
            : base()
        {
            base.isTextTab = true;
        }

        /// <summary>
        /// Also requires a SOLID_GRADIENT_STYLE item in FILL_SOLID, so a solid set with no gradient
        /// style yields null. When the item is present, the FILL_SOLID set itself is returned, not
        /// the gradient style item.
        /// </summary>
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return null;

            HncParameterSet pset = uiHelper.GetParameterSet(ParameterType.ShapeContainer,
                -1, -1);
            if (pset == null)
                return null;


            if (!pset.ItemExist((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA))
                return null;
            HncParameterSet fillDataSet = pset.GetItemSet((uint)Hnc.Office.Commands.BrushParamID.FILL_DATA);
            if (fillDataSet == null)
                return null;
            if (!fillDataSet.ItemExist((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE))
                return null;
            HncParameterSet fillValueSet = fillDataSet.GetItemSet((uint)Hnc.Office.Commands.FillDataParamID.FILL_VALUE);
            if (fillValueSet == null)
                return null;
            if (!fillValueSet.ItemExist((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID))
                return null;
            HncParameterSet fillSolidSet = fillValueSet.GetItemSet((uint)Hnc.Office.Commands.FillValueParamID.FILL_SOLID);
            if (fillSolidSet == null)
                return null;
            if (!fillSolidSet.ItemExist((uint)Hnc.Office.Commands.FillSolidParamID.SOLID_GRADIENT_STYLE))
                return null;

            return fillSolidSet;
        }
    }
    #endregion

    #region Insert Tab 그림 채우기 에서 파일 선택
    /// <summary>
    /// Each call to OnVisible hides the widget, whatever its earlier state or the current shape.
    /// </summary>
    class MarkerFillInsertClipartDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            widget.Visibility = AttrType.Visibility.Hidden;
        }
    }
    #endregion

    #region 그림 넣기 클립보드
    /// <summary>
    /// 그림 넣기 클립보드
    /// </summary>
    class MarkerInsertPictureClipboardUpdater : HwpUpdater
    {
        /// <summary>
        /// Hides the clipboard picture widget each time OnVisible runs, the same way as the
        /// file-choice updater above.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            widget.Visibility = AttrType.Visibility.Hidden;
        }
    }
    #endregion
}
