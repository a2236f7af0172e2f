/*
 * Refreshes brush and line property panels from the current frame's parameter sets. Each updater
 * gets HwpFrameManager.Instance.Current and then its UI helper, and returns quietly when either is
 * null, so a panel with no active frame keeps its previous state. Controls are found by string id
 * with View.Find and are skipped when absent, so one layout can leave out controls another has.
 * The Outline classes override GetParameterSet and SetRecentBrush from their bases: they read the
 * set through GetBrushSet or GetTextBrushSet with true and record the recent brush with that same
 * flag. The inherited isTextTab flag chooses between the text-brush and shape-brush sources
 * throughout.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.AttrType;
using HwpAppModule;
using Hwp.Dlg;
using HncParameterSetModule;

namespace Hwp.Updater
{
    /// <summary>
    /// Fills the image-brush panel with transparency, rotate-with-shape, and either stretch or tile
    /// settings depending on the tile type, then records the brush as recent.
    /// </summary>
    class ImageBrushUpdater : BrushUpdater
    {
        /// <summary>
        /// Each lookup returns early on null. Nothing is changed and SetRecentBrush is not called
        /// unless both the parameter set and its brush item exist.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return;

            HncParameterSet pSet = null;
            // The text tab reads the font parameter set straight from the helper, while the shape
            // tab goes through the overridable GetParameterSet, so a subclass can redirect only
            // the shape path.
            if (isTextTab)
            {
                pSet = helper.GetParameterSet(ParameterType.efparameterfontparameterset, -1, -1);
            }
            else
            {
                pSet = GetParameterSet();
            }

            if (pSet == null)
                return;

            // All image data sits inside the nested brush item, so without it there is nothing to
            // show.
            if (!pSet.ItemExist((int)ParameterId.pitBrushParam))
                return;

            HncParameterSet brushSet = pSet.GetItemSet((int)ParameterId.pitBrushParam);
            if (brushSet == null)
                return;

            //투명도
            float alpha = 0;
            // Transparency is nested three levels deep (brush, image, image effect). If any level
            // is missing, alpha stays 0. The stored fraction is scaled to percent, so 0.25 becomes
            // 25.
            if (brushSet.ItemExist((int)ParameterId.pitBrushImageParameterSet))
            {
                HncParameterSet imageSet = brushSet.GetItemSet((int)ParameterId.pitBrushImageParameterSet);
                if (imageSet != null && imageSet.ItemExist((int)ParameterId.pitBrushImageEffectSet))
                {
                    HncParameterSet imageEffectSet = imageSet.GetItemSet((int)ParameterId.pitBrushImageEffectSet);
                    if (imageEffectSet != null && imageEffectSet.ItemExist((int)ParameterId.pitTransparency))
                    {
                        alpha = imageEffectSet.GetFloat((int)ParameterId.pitTransparency) * 100;
                    }
                }
            }
            // The slider and the spin get the same percent so the two controls stay in step.
            INumberEditable slide = ((View)widget).Find("IDC_ImageAlphaSlider", true) as INumberEditable;
            if (slide != null)
            {
                slide.Value = alpha;
            }
            INumberEditable alphaSpin = ((View)widget).Find("IDC_ImageAlphaSpin", true) as INumberEditable;
            if (alphaSpin != null)
            {
                alphaSpin.Value = alpha;
            }

            //도형에 따라
            if (!isTextTab)
            {
                // Rotate-with-shape is read only on the shape tab. Any nonzero flag checks the
                // box, so 1 and -1 both count as on.
                if (brushSet.ItemExist((int)ParameterId.pitBrushImageRotateWithShapeFlag))
                {
                    Check check = ((View)widget).Find("IDC_ImageBrushRotateWithShape", true) as Check;
                    if (check != null)
                    {
                        int rotate = brushSet.GetInt((int)ParameterId.pitBrushImageRotateWithShapeFlag);
                        check.IsChecked = (rotate == 0 ? false : true);
                    }
                }
            }

            // tileType stays 0 when the item is absent. The branch below compares it with hbitNone
            // to choose between stretch mode and tile mode.
            int tileType = 0;
            if (brushSet.ItemExist((int)ParameterId.pitBrushImageTileType))
            {
                tileType = brushSet.GetInt((int)ParameterId.pitBrushImageTileType);
            }

            //무늬로 채우기
            Check textureOption = null;
            // The text and shape tabs each have their own tile-style checkbox. When neither is
            // found, nothing below is touched, including panel visibility.
            if (isTextTab)
            {
                textureOption = ((View)widget).Find("IDC_TextImageBrushTileStyle", true) as Check;
            }
            else
            {
                textureOption = ((View)widget).Find("IDC_ImageBrushTileStyle", true) as Check;
            }
            if (textureOption != null)
            {
                // hbitNone means stretch mode, so the tile checkbox is cleared and the stretch
                // values are shown.
                if (tileType == (int)BrushImageTileType.hbitNone)
                {
                    textureOption.IsChecked = false;

                    //type
                    if (brushSet.ItemExist((int)ParameterId.pitBrushImageStretchType))
                    {
                        // Stretch values come from a nested set, and each is multiplied by 100
                        // before display, so 0.1 shows as 10. The horizontal offset goes to
                        // IDC_StretchLeft, the vertical offset to IDC_StretchRight, the horizontal
                        // scale to IDC_StretchTop and the vertical scale to IDC_StretchBottom. All
                        // visibility changes sit inside this block, so when the stretch item is
                        // absent both panels keep their previous visibility.
                        var stretchSet = brushSet.GetItemSet((int)ParameterId.pitBrushImageStretchType);
                        if (stretchSet.ItemExist((int)ParameterId.pitOffsetHoriz))
                        {
                            float stretchLeft = stretchSet.GetFloat((int)ParameterId.pitOffsetHoriz) * 100;
                            Spin leftSpin = ((View)widget).Find("IDC_StretchLeft", true) as Spin;
                            if (leftSpin != null)
                            {
                                leftSpin.Value = stretchLeft;
                            }
                        }

                        if (stretchSet.ItemExist((int)ParameterId.pitOffsetVert))
                        {
                            float stretchRight = stretchSet.GetFloat((int)ParameterId.pitOffsetVert) * 100;
                            Spin rightSpin = ((View)widget).Find("IDC_StretchRight", true) as Spin;
                            if (rightSpin != null)
                            {
                                rightSpin.Value = stretchRight;
                            }
                        }

                        if (stretchSet.ItemExist((int)ParameterId.pitScaleHoriz))
                        {
                            float stretchTop = stretchSet.GetFloat((int)ParameterId.pitScaleHoriz) * 100;
                            Spin topSpin = ((View)widget).Find("IDC_StretchTop", true) as Spin;
                            if (topSpin != null)
                            {
                                topSpin.Value = stretchTop;
                            }
                        }

                        if (stretchSet.ItemExist((int)ParameterId.pitScaleVert))
                        {
                            float stretchBottom = stretchSet.GetFloat((int)ParameterId.pitScaleVert) * 100;
                            Spin bottomSpin = ((View)widget).Find("IDC_StretchBottom", true) as Spin;
                            if (bottomSpin != null)
                            {
                                bottomSpin.Value = stretchBottom;
                            }
                        }

                        // Tile controls are hidden in stretch mode.
                        Linear tileWidgetSet = ((View)widget).Find("IDC_TileWidgetSet", true) as Linear;
                        if (tileWidgetSet != null)
                        {
                            foreach (var child in tileWidgetSet.Children)
                            {
                                child.Visibility = Visibility.Collapsed;
                            }
                        }

                        Linear stretchWidgetSet = ((View)widget).Find("IDC_StretchWidgetSet", true) as Linear;
                        if (stretchWidgetSet != null)
                        {
                            // On the text tab the stretch controls are collapsed as well, so in
                            // stretch mode the text tab shows neither group.
                            Visibility stretchVisibility = Visibility.Visible;
                            if (isTextTab)
                            {
                                stretchVisibility = Visibility.Collapsed;
                            }
                            foreach (var child in stretchWidgetSet.Children)
                            {
                                child.Visibility = stretchVisibility;
                            }
                        }
                    }

                }
                else
                {
                    // Any tile type other than hbitNone means tile mode.
                    textureOption.IsChecked = true;
                    //align
                    int imageAlign = 0;
                    if (brushSet.ItemExist((int)ParameterId.pitBrushImageAlign))
                    {
                        imageAlign = brushSet.GetInt((int)ParameterId.pitBrushImageAlign);
                        // Maps each alignment value from 0 to 8 to one button of a 3-by-3 grid,
                        // read row by row from the top-left.
                        Dictionary<int, string> alignDic = new Dictionary<int, string>()
                        {
                            {0, "IDC_TileLeftTop"}, {1, "IDC_TileTop"}, {2, "IDC_TileRightTop"},
                            {3, "IDC_TileLeft"}, {4, "IDC_TileCenter"}, {5, "IDC_TileRight"},
                            {6, "IDC_TileLeftBottom"}, {7, "IDC_TileBottom"}, {8, "IDC_TileRightBottom"}
                        };
                        string idFind;
                        // Walks keys 0 to 8, checking only the button whose key equals imageAlign
                        // and clearing the rest. For imageAlign 4 only IDC_TileCenter ends up
                        // checked, and a value outside 0 to 8 leaves all nine cleared. When the
                        // align item is absent the buttons keep their previous state.
                        for (int i = 0; i < alignDic.Count; ++i)
                        {
                            if (alignDic.TryGetValue(i, out idFind))
                            {
                                Button align = ((View)widget).Find(idFind, true) as Button;
                                if (align != null)
                                {
                                    if (imageAlign == i)
                                    {
                                        align.IsChecked = true;
                                    }
                                    else
                                    {
                                        align.IsChecked = false;
                                    }
                                }
                            }
                        }

                    }
                    //offsetX
                    float offsetX = 0;
                    // Offsets go into the spins as stored, without the 100 scaling used for the
                    // ratios below.
                    if (brushSet.ItemExist((int)ParameterId.pitBrushImageOffsetHoriz))
                    {
                        offsetX = brushSet.GetFloat((int)ParameterId.pitBrushImageOffsetHoriz);
                        Spin offsetXSpin = ((View)widget).Find("IDC_TileOffsetX", true) as Spin;
                        if (offsetXSpin != null)
                        {
                            offsetXSpin.Value = offsetX;
                        }
                    }

                    //offsetY
                    float offsetY = 0;
                    if (brushSet.ItemExist((int)ParameterId.pitBrushImageOffsetVert))
                    {
                        offsetY = brushSet.GetFloat((int)ParameterId.pitBrushImageOffsetVert);
                        Spin offsetYSpin = ((View)widget).Find("IDC_TileOffsetY", true) as Spin;
                        if (offsetYSpin != null)
                        {
                            offsetYSpin.Value = offsetY;
                        }
                    }

                    //scaleX, 0.0 ~ 1.0
                    float scaleX = 0;
                    // Ratios are stored as fractions and shown as percent, so 0.5 displays as 50.
                    if (brushSet.ItemExist((int)ParameterId.pitBrushImageRatioHoriz))
                    {
                        scaleX = brushSet.GetFloat((int)ParameterId.pitBrushImageRatioHoriz);
                        Spin scaleXSpin = ((View)widget).Find("IDC_TileScaleX", true) as Spin;
                        if (scaleXSpin != null)
                        {
                            scaleXSpin.Value = scaleX * 100;
                        }
                    }

                    //scaleY, 0.0 ~ 1.0
                    float scaleY = 0;
                    if (brushSet.ItemExist((int)ParameterId.pitBrushImageRatioVert))
                    {
                        scaleY = brushSet.GetFloat((int)ParameterId.pitBrushImageRatioVert);
                        Spin scaleYSpin = ((View)widget).Find("IDC_TileScaleY", true) as Spin;
                        if (scaleYSpin != null)
                        {
                            scaleYSpin.Value = scaleY * 100;
                        }
                    }

                    // Pairs each tile type with its symmetry button. If tileType matches one of
                    // these four types, exactly that button is checked; otherwise all four are
                    // cleared.
                    var align2Id = new List<Tuple<int, string>>()
                    {
                        new Tuple<int, string>((int)BrushImageTileType.hbitRect, "IDC_TileSymmetryNo"),
                        new Tuple<int, string>((int)BrushImageTileType.hbitFlipHorizontal, "IDC_TileSymmetryHoriz"),
                        new Tuple<int, string>((int)BrushImageTileType.hbitFlipVertical, "IDC_TileSymmetryVert"),
                        new Tuple<int, string>((int)BrushImageTileType.hbitFlipAll, "IDC_TileSymmetryAll"),
                    };
                    for (int i = 0; i < align2Id.Count; ++i)
                    {
                        Button btn = ((View)widget).Find(align2Id[i].Item2, true) as Button;
                        if (btn != null)
                        {
                            if (align2Id[i].Item1 == tileType)
                            {
                                btn.IsChecked = true;
                            }
                            else
                            {
                                btn.IsChecked = false;
                            }
                        }
                    }

                    // Tile mode mirrors stretch mode: stretch controls are hidden and tile
                    // controls are shown, on both tabs.
                    Linear stretchWidgetSet = ((View)widget).Find("IDC_StretchWidgetSet", true) as Linear;
                    if (stretchWidgetSet != null)
                    {
                        foreach (var child in stretchWidgetSet.Children)
                        {
                            child.Visibility = Visibility.Collapsed;
                        }
                    }

                    Linear tileWidgetSet = ((View)widget).Find("IDC_TileWidgetSet", true) as Linear;
                    if (tileWidgetSet != null)
                    {
                        foreach (var child in tileWidgetSet.Children)
                        {
                            child.Visibility = Visibility.Visible;
                        }
                    }
                }
            }

            // This is reached only after pSet and its brush item were found. It passes the whole
            // outer set, not brushSet.
            SetRecentBrush(pSet);
        }
    }

    /// <summary>
    /// Selects the line tab page that matches the pen brush type, treating -1 as "no information"
    /// and leaving the tab unchanged.
    /// </summary>
    class LineTabUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;
            Tab tab = widget as Tab;
            if (tab == null)
                return;
            
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return;

            // The brush type is used directly as the tab index, so 1 selects the second page. When
            // a chart is selected (form not -1) and its pen is automatic, index 3 is used
            // regardless of the pen type.
            int brushType = helper.GetPenBrushType();
            if (brushType == -1)
                return;
            // 차트 선이 자동인 경우, 자동으로 표시
            if (helper.GetSelectedChartForm() != -1 && helper.IsChartPenAuto())
                brushType = 3;
            tab.SelectedIndex = brushType;
            // Besides being selected, the chosen page is made visible. The visibility of the other
            // pages is not changed here.
            tab.Children[brushType].Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// Fills the line-style controls (dash, width, cap, join, compound type and arrows) from the
    /// pen or brush parameter set.
    /// </summary>
    class LineStyleUpdater : HwpUpdater
    {
        /// <summary>
        /// When true, text data is read instead of shape data. The constructor sets it to false.
        /// </summary>
        protected bool isTextTab;
        public LineStyleUpdater()
        {
            isTextTab = false;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;
            Linear canvas = widget as Linear;
            if (canvas == null)
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return;

            // The text tab asks for the text brush type with true, and the shape tab asks for the
            // pen brush type.
            int brushType = 0;
            if (isTextTab)
            {
                brushType = helper.GetTextBrushType(true);
            }
            else
            {
                brushType = helper.GetPenBrushType();
            }

            // 선 없음
            if ( brushType == 0 )
            {
                // Type 0 means no line: every child of the canvas is collapsed and nothing else is
                // read. Any other value first makes all children visible.
                foreach (var child in canvas.Children)
                {
                    child.Visibility = Visibility.Collapsed;
                }
                return;
            }
            foreach (var child in canvas.Children)
            {
                child.Visibility = Visibility.Visible;
            }
            //선 유형
            HncParameterSet brushSet = helper.GetParameterSet(isTextTab ? ParameterType.pstPenParam : ParameterType.pstBrushParam, -1, -1);

            // The text tab reads pstPenParam and the shape tab reads pstBrushParam. Without a set,
            // the children stay visible but keep their old values.
            if (brushSet == null)
                return;

            //대시
            var dashStyle = ((View)widget).Find("IDC_DashStyleCombo", true) as Combo;
            // The combo index is one more than the stored stroke type, so stroke type 0 selects
            // index 1. A missing item clears the selection with -1.
            if (dashStyle != null)
            {
                if (brushSet.ItemExist((int)BrushShapeId.pitPenStrokeType))
                {
                    dashStyle.SelectedIndex = (int)brushSet.GetUInt((int)BrushShapeId.pitPenStrokeType) + 1;
                }
                else
                {
                    dashStyle.SelectedIndex = -1;
                }
            }

            //선 두께
            var widthSpin = ((View)widget).Find("IDC_ShapeLinePenWidth", true) as SpinCombo;
            // A missing width marks the spin as don't-care instead of showing a number.
            if (widthSpin != null)
        	{
                if (brushSet.ItemExist((int)BrushShapeId.pitPenWidth))
                {
                    widthSpin.Value = brushSet.GetFloat((int)BrushShapeId.pitPenWidth);
                    widthSpin.Value = widthSpin.Value; // make_dont_care_off
                }
                else
                {
                    widthSpin.IsDontCare = true;
                }
            }

            // 3차원 차트
            bool? is3DChart = null;
            // is3DChart stays null when the selection is not a 3D chart, and then the cap, join
            // and compound combos keep their current enabled state. For a 3D chart their enabled
            // state follows Is3DChartPenEnable.
            if (helper.Is3DChart())
                is3DChart = helper.Is3DChartPenEnable();

            //끝모양
            var headStyleCombo = ((View)widget).Find("IDC_PenCapCombo", true) as Combo;
            if (headStyleCombo != null)
            {
                if (is3DChart != null)
                {
                    headStyleCombo.IsEnabled = (bool)is3DChart;
                }
                // The cap combo index equals the stored cap value, and -1 means no selection.
                if (brushSet.ItemExist((int)BrushShapeId.pitPenLineCap))
                    headStyleCombo.SelectedIndex = (int)brushSet.GetUInt((int)BrushShapeId.pitPenLineCap);
                else
                    headStyleCombo.SelectedIndex = -1;
            }
     
            //선 끝의 연결
            var connectStyleCombo = ((View)widget).Find("IDC_LineJoinStyleCombo", true) as Combo;
            if (connectStyleCombo != null)
            {
                if (is3DChart != null)
                {
                    connectStyleCombo.IsEnabled = (bool)is3DChart;
                }
                if (brushSet.ItemExist((int)BrushShapeId.pitPenLineJoin))
                {
                    // A three-entry table turns the stored join value into a combo index: 0 maps
                    // to 2, 1 maps to 0 and 2 maps to 1.
                    int[] connectType = new int[3];
                    connectType[0] = 2;
                    connectType[2] = 1;

                    connectStyleCombo.SelectedIndex = connectType[brushSet.GetUInt((int)BrushShapeId.pitPenLineJoin)];
                }
                else
                {
                    connectStyleCombo.SelectedIndex = -1;
                }
            }

            //복합 선 종류
            var complexLineStyle = ((View)widget).Find("IDC_LineCompoundListCombo", true) as Combo;
            if (complexLineStyle != null)
            {
                if (is3DChart != null)
                {
                    complexLineStyle.IsEnabled = (bool)is3DChart;
                }
                // The compound-line combo index equals the stored value.
                if (brushSet.ItemExist((int)BrushShapeId.pitPenCompoundLine))
                {
                    complexLineStyle.SelectedIndex = (int)brushSet.GetUInt((int)BrushShapeId.pitPenCompoundLine);
                }
                else
                {
                    complexLineStyle.SelectedIndex = -1;
                }
            }

            //화살표 처리 유무는 설정 여부를 통해 체크하도록한다
            bool isCheckSetShape = helper.IsCheckedAction((int)ActionTableIndex.eActionTableIndex_configure_shape);

            //화살표 시작 모양
            var lineBeginShape = ((View)widget).Find("IDC_LineBeginStyleButton", true) as Button;
            // The four arrow buttons are enabled only while the configure-shape action is checked.
            // Only then are their lists and images refreshed; otherwise they keep what they showed
            // before.
            if (lineBeginShape != null)
            {
                lineBeginShape.IsEnabled = isCheckSetShape;

                if (isCheckSetShape)
                {
                    var list = lineBeginShape.Find("IDC_LineBeginStyleList", true) as List;

                    // The list lives inside the button. The selected item's image becomes the
                    // button face, so the button shows the current arrow style. A missing item
                    // clears both the selection and the image.
                    if (brushSet.ItemExist((int)BrushShapeId.pitBeginArrowStyle))
                    {
                        list.SelectedIndex = (int)brushSet.GetUInt((int)BrushShapeId.pitBeginArrowStyle);
                        lineBeginShape.Image = list.GetItemAt(list.SelectedIndex).Image;
                    }
                    else
                    {
                        list.SelectedIndex = -1;
                        lineBeginShape.Image = null;
                    }
                }
            }

            //화살표 시작 크기
            var lineBeginSize = ((View)widget).Find("IDC_LineBeginSizeButton", true) as Button;
            if (lineBeginSize != null)
            {
                lineBeginSize.IsEnabled = isCheckSetShape;
                if (isCheckSetShape)
                {
                    var list = lineBeginSize.Find("IDC_LineBeginSizeList", true) as List;
                    // The begin arrow size works the same way as the begin style, with its own
                    // list and item.
                    if (brushSet.ItemExist((int)BrushShapeId.pitBeginArrowSize))
                    {
                        list.SelectedIndex = (int)brushSet.GetUInt((int)BrushShapeId.pitBeginArrowSize);
                        lineBeginSize.Image = list.GetItemAt(list.SelectedIndex).Image;
                    }
                    else
                    {
                        list.SelectedIndex = -1;
                        lineBeginSize.Image = null;
                    }
                }
            }

            //화살표 끝 모양
            var lineEndShape = ((View)widget).Find("IDC_LineEndStyleButton", true) as Button;
            if (lineEndShape != null)
            {
                lineEndShape.IsEnabled = isCheckSetShape;
                if (isCheckSetShape)
                {
                    var list = lineEndShape.Find("IDC_LineEndStyleList", true) as List;
                    // The end arrow style works the same way, reading pitEndArrowStyle.
                    if (brushSet.ItemExist((int)BrushShapeId.pitEndArrowStyle))
                    {
                        list.SelectedIndex = (int)brushSet.GetUInt((int)BrushShapeId.pitEndArrowStyle);
                        lineEndShape.Image = list.GetItemAt(list.SelectedIndex).Image;
                    }
                    else
                    {
                        list.SelectedIndex = -1;
                        lineEndShape.Image = null;
                    }
                }
            }

            //화살표 끝 크기
            var lineEndSize = ((View)widget).Find("IDC_LineEndSizeButton", true) as Button;
            if (lineEndSize != null)
            {
                lineEndSize.IsEnabled = isCheckSetShape;
                if (isCheckSetShape)
                {
                    var list = lineEndSize.Find("IDC_LineEndSizeList", true) as List;
                    // The end arrow size works the same way, reading pitEndArrowSize.
                    if (brushSet.ItemExist((int)BrushShapeId.pitEndArrowSize))
                    {
                        list.SelectedIndex = (int)brushSet.GetUInt((int)BrushShapeId.pitEndArrowSize);
                        lineEndSize.Image = list.GetItemAt(list.SelectedIndex).Image;
                    }
                    else
                    {
                        list.SelectedIndex = -1;
                        lineEndSize.Image = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Solid-brush updater for outlines: it reads the brush set with the true flag and records the
    /// recent brush with the same flag.
    /// </summary>
    class OutlineSolidBrushUpdater : SolidBrushUpdater
    {
        /// <summary>
        /// Returns the text or shape brush set only when it contains a color-set item; otherwise it
        /// returns null.
        /// </summary>
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet pSet = null;
            if (isTextTab)
            {
                pSet = helper.GetTextBrushSet(true);
            }
            else
            {
                pSet = helper.GetBrushSet(true);
            }
            if (pSet == null)
                return null;

            if (!pSet.ItemExist((int)ParameterId.pitBrushColorSet))
                return null;

            return pSet;
        }

        /// <summary>
        /// Records the recent brush with true, the same flag used when the set was read.
        /// </summary>
        protected override void SetRecentBrush(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return;

            helper.SetRecentBrush(set, true);
        }
    }

    /// <summary>
    /// Reports the selected gradient index only when the selection's group matches the list's
    /// group.
    /// </summary>
    class OutlineGradationListUpdater : FillGradationListUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return -1;

            // GetGradientBrushIndex returns a pair: Key is the gradient index and Value chooses
            // the group, with true meaning group 0. For example, Key 5 with Value false gives
            // group 1, so 5 is returned only when OnGetGroupIndex(id) is 1; otherwise the result
            // is -1.
            var test = helper.GetGradientBrushIndex(ParameterType.pstBrushParam);

            int shapeType = test.Value ? 0 : 1;
            int selectIndex = test.Key;
            int uiIndex = OnGetGroupIndex(id); // 도형과의 선 ? 0 : 1;
            //UI 와 shape 이 맞으면 
            if(shapeType == uiIndex)
            {
                return selectIndex;
            }
            
            return -1;
        }
    }

    class LineGradationStopColorPickerUpdater : HwpGradationStopColorPickerUpdater
    {
        /// <summary>
        /// Constructs the base with pstNewBrushParam as its parameter type.
        /// </summary>
        public LineGradationStopColorPickerUpdater()
            : base(ParameterType.pstNewBrushParam) { }
    }

    class OutlineGradientBrushAngleUpdater : GradientBrushAngleUpdater
    {
        /// <summary>
        /// Reads the same source as OutlineSolidBrushUpdater but requires the gradation-rotate item
        /// instead of the color set, returning null without it.
        /// </summary>
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet pSet = null;
            if (isTextTab)
            {
                pSet = helper.GetTextBrushSet(true);
            }
            else
            {
                pSet = helper.GetBrushSet(true);
            }

            if (pSet == null)
                return null;

            if (!pSet.ItemExist((int)ParameterId.pitBrushGradationRotate))
                return null;

            return pSet;
        }
    }

    class OutlineGradientBrushRotateWithShapeUpdater : GradientBrushRotateWithShapeUpdater
    {
        /// <summary>
        /// Ignores the brush data and hides the widget whenever it is a Check, so rotate-with-shape
        /// is never offered here. Widgets of other types are left alone.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;
            if (widget is Check)
            {
                Check chk = widget as Check;
                if (chk != null)
                {
                    chk.Visibility = Visibility.Collapsed;//숨김
                }
            }
        }
    }

    class OutlineGradientBrushUpdater : GradientBrushUpdater
    {
        /// <summary>
        /// Starts in shape-tab mode, so GetParameterSet reads GetBrushSet unless the flag is
        /// changed later.
        /// </summary>
        public OutlineGradientBrushUpdater()
        {
            isTextTab = false;
        }

        /// <summary>
        /// Returns the brush set only when it holds the gradation-rotate item; otherwise it returns
        /// null.
        /// </summary>
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return null;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet pSet = null;
            if (isTextTab)
            {
                pSet = helper.GetTextBrushSet(true);
            }
            else
            {
                pSet = helper.GetBrushSet(true);
            }

            if (pSet == null)
                return null;

            if (pSet == null)
                return null;

            if (!pSet.ItemExist((int)ParameterId.pitBrushGradationRotate))
                return null;

            return pSet;
        }

        /// <summary>
        /// Records the recent brush with true, matching the flag used in GetParameterSet.
        /// </summary>
        protected override void SetRecentBrush(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return;

            helper.SetRecentBrush(set, true);
        }
    }
}
