/*
 * Keeps dialog widgets for text effects, chart 3D rotation and chart markers in step with the
 * document's current selection. Each updater gets the current frame from
 * HwpFrameManager.Instance.Current and its UI helper, and bails out with -1, null or a plain
 * return when either is missing. The text-tab variants only set the inherited isTextTab flag and
 * leave all other behaviour to their base updaters. The marker updaters read the MARKER_PROPERTIES
 * parameter set and walk its nested item sets down to the fill, line, brush or color data their
 * base class needs. The tab updaters turn a brush type straight into a tab index.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using Hnc.Office.Util;
using System.Collections.Generic;
using HwpAppModule;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// Gradient list updater for text outlines that selects a tile only when the current text
    /// gradient lies in the same group as the requested list.
    /// </summary>
    internal class TextOutlineGradientDirectionUpdater : FillGradationListUpdater
    {
        /// <summary>
        /// GetGradientBrushIndex returns a tile index as Key and a flag as Value; a true flag maps
        /// to group 0 and false to group 1. For example, a result of (3, true) gives 3 when
        /// OnGetGroupIndex(id) is 0 and -1 when it is 1, so only one group's list ever shows a
        /// selection.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            // A null id cannot be mapped to a group, so no tile is selected.
            if (id == null)
                return -1;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;

            HwpUIHelper uihelper = frame.GetUIHelper();
            if (uihelper == null)
                return -1;

            KeyValuePair<int, bool> index = uihelper.GetGradientBrushIndex(ParameterType.TEXT_GRADIENT_STOPS);
            int groupID = (index.Value == true) ? 0 : 1;
            int tileID = index.Key;

            int groupIndex = OnGetGroupIndex(id);
            if (groupID == groupIndex)
                return tileID;

            return -1;
        }
    }
    /// <summary>
    /// Has the same body as TextOutlineGradientDirectionUpdater: it reads TEXT_GRADIENT_STOPS and
    /// returns the tile only for the matching group.
    /// </summary>
    internal class TextOutlineGradientListUpdater : FillGradationListUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;

            HwpUIHelper uihelper = frame.GetUIHelper();
            if (uihelper == null)
                return -1;

            // The boolean half of the pair picks group 0 (true) or group 1 (false); the int half
            // is the tile inside that group.
            KeyValuePair<int, bool> index = uihelper.GetGradientBrushIndex(ParameterType.TEXT_GRADIENT_STOPS);
            int groupID = (index.Value == true) ? 0 : 1;
            int tileID = index.Key;

            int groupIndex = OnGetGroupIndex(id);
            if (groupID == groupIndex)
                return tileID;

            return -1;
        }
    }
    /// <summary>
    /// Changes its base only by setting isTextTab to true.
    /// </summary>
    internal class TextOutlineGradientBrushUpdater : OutlineGradientBrushUpdater
    {
        public TextOutlineGradientBrushUpdater()
        {
            isTextTab = true;
        }
    }
    /// <summary>
    /// Angle variant that only sets the inherited isTextTab flag.
    /// </summary>
    internal class TextOutlineGradientBrushAngleUpdater : OutlineGradientBrushAngleUpdater
    {
        public TextOutlineGradientBrushAngleUpdater()
        {
            isTextTab = true;
        }
    }
    /// <summary>
    /// Points the base color picker at TEXT_GRADIENT_STOPS_PAR instead of whatever parameter the
    /// base would otherwise use.
    /// </summary>
    internal class TextGradientStopColorPickerUpdater : HwpColorPickerUpdater
    {
        public TextGradientStopColorPickerUpdater() :
            base(ParameterType.TEXT_GRADIENT_STOPS_PAR)
        {
        }
    }
    /// <summary>
    /// Line style variant whose only difference from LineStyleUpdater is the isTextTab flag.
    /// </summary>
    internal class TextOutlineStyleUpdater : LineStyleUpdater
    {
        public TextOutlineStyleUpdater()
        {
            isTextTab = true;
        }
    }
    /// <summary>
    /// Like the other Text*ZoneHeader and Text*Effect updaters below, this one only sets isTextTab
    /// on its shape or effect base.
    /// </summary>
    internal class TextShadowZoneHeaderUpdater : ShapeShadowZoneHeaderUpdater
    {
        public TextShadowZoneHeaderUpdater()
        {
            isTextTab = true;
        }
    }
    internal class TextReflectionZoneHeaderUpdater : ShapeReflectionZoneHeaderUpdater
    {
        public TextReflectionZoneHeaderUpdater()
        {
            isTextTab = true;
        }
    }
    internal class TextGlowZoneHeaderUpdater : ShapeGlowZoneHeaderUpdater
    {
        public TextGlowZoneHeaderUpdater()
        {
            isTextTab = true;
        }
    }
    internal class TextShadowEffectUpdater : ShadowEffectUpdater
    {
        public TextShadowEffectUpdater()
        {
            isTextTab = true;
        }
    }
    internal class TextReflectionEffectUpdater : ReflectionEffectUpdater
    {
        public TextReflectionEffectUpdater()
        {
            isTextTab = true;
        }
    }
    internal class TextGlowEffectUpdater : GlowEffectUpdater
    {
        public TextGlowEffectUpdater()
        {
            isTextTab = true;
        }
    }
    /// <summary>
    /// Fills the text direction combo and selects the entry that matches the current direction.
    /// </summary>
    internal class TextDirectionComboUpdater : HwpSelectEditableUpdater
    {
        /// <summary>
        /// Returns GetTextDirection unchanged as the combo index, so the item order built in OnInit
        /// has to match the values that call returns.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;

            HwpUIHelper uihelper = frame.GetUIHelper();
            if (uihelper == null)
                return -1;

            return uihelper.GetTextDirection();
        }

        /// <summary>
        /// Adds the four base direction entries once, then adds or removes a fifth entry depending
        /// on whether a chart form is selected.
        /// </summary>
        protected override void OnInit(Widget widget)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper uihelper = frame.GetUIHelper();
            if (uihelper == null)
                return;

            Combo combo = widget as Combo;
            int itemCount = combo.ItemsCount;

            Image img;
            // Entries are added only when the combo is empty, so calling OnInit again does not
            // duplicate them; the order below fixes each entry's index.
            if (itemCount == 0)
            {
                img = HwpApp.ImageManager.GetImage("sm_textdirectionhorizontal.png",
                                                        ImageCategory.Trans);
                combo.AddItem(new Data(HwpApp.StringManager.GetString("IDS_Horizontal", false), img, null));

                img = HwpApp.ImageManager.GetImage("sm_textdirectioneastasianvertical.png",
                                                        ImageCategory.Trans);
                combo.AddItem(new Data(HwpApp.StringManager.GetString("IDS_Vertical", false), img, null));

                img = HwpApp.ImageManager.GetImage("sm_textdirectionvertical.png",
                                                        ImageCategory.Trans);
                combo.AddItem(new Data(HwpApp.StringManager.GetString("IDS_TextDirectionVertical", false), img, null));

                img = HwpApp.ImageManager.GetImage("sm_textdirectionvertical270.png",
                                                        ImageCategory.Trans);
                combo.AddItem(new Data(HwpApp.StringManager.GetString("IDS_TextDirectionVertical270", false), img, null));
            }

            // GetSelectedChartForm returns -1 when no chart form is selected; the condition below
            // relies on that value.
            int objPos = uihelper.GetSelectedChartForm();
            itemCount = combo.ItemsCount;

            // With no chart form selected (-1) and exactly the four base entries present, a fifth
            // WordArt vertical entry is appended. With a chart form selected and five entries
            // present, that fifth entry is removed. The item count is read again after the base
            // entries are added, so a freshly filled combo gains the fifth entry on this pass.
            if (objPos == -1 && itemCount == 4)
            {
                img = HwpApp.ImageManager.GetImage("sm_textdirectionwordartvertical.png",
                                                        ImageCategory.Trans);
                combo.AddItem(new Data(HwpApp.StringManager.GetString("IDS_TextDirectionWordArtVertical", false), img, null));
            }
            else if (objPos != -1 && itemCount == 5)
            {
                // Index 4 is the WordArt vertical entry, the only one appended after the four base
                // entries.
                combo.RemoveItemAt(4);
            }
        }
    }

    /// <summary>
    /// Copies the chart's 3D rotation settings into the rotation spins and the right-angle-axes
    /// check inside a Linear container.
    /// </summary>
    internal class ChartEffect3DRotationUpdater : HwpUpdater
    {
        /// <summary>
        /// Reads CHART_PROPERTIES, takes its EFFECT3D item set and pushes ROTATION_X, ROTATION_Y
        /// and the right-angle-axes flag into the matching controls. A control that Find does not
        /// return is skipped.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Linear linear = widget as Linear;
            if (linear == null)
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper uihelper = frame.GetUIHelper();
            if (uihelper == null)
                return;

            // The -1, -1 arguments are the same ones every GetParameterSet call in this file
            // passes.
            HncParameterSet param = uihelper.GetParameterSet(ParameterType.CHART_PROPERTIES, -1, -1);
            if (param == null)
                return;

            HncParameterSet effect3DSet = null;
            if (param.ItemExist((int)ParameterID.EFFECT3D))
                effect3DSet = param.GetItemSet((int)ParameterID.EFFECT3D);
            // Without an EFFECT3D set there is nothing to show, so the outer set is disposed
            // before returning.
            if (effect3DSet == null)
            {
                param.Dispose();
                param = null;
                return;
            }

            Spin rotXSpin = linear.Find("IDC_Effect3DRotationXSpin", true) as Spin;
            if(rotXSpin != null)
            {
                // A missing rotation value marks the spin as don't-care rather than leaving a
                // stale number in it.
                if (effect3DSet.ItemExist((int)ParameterID.ROTATION_X))
                    rotXSpin.Value = effect3DSet.GetFloat((int)ParameterID.ROTATION_X);
                else
                    rotXSpin.IsDontCare = true;
            }

            Spin rotYSpin = linear.Find("IDC_Effect3DRotationYSpin", true) as Spin;
            if (rotYSpin != null)
            {
                if (effect3DSet.ItemExist((int)ParameterID.ROTATION_Y))
                    rotYSpin.Value = effect3DSet.GetFloat((int)ParameterID.ROTATION_Y);
                else
                    rotYSpin.IsDontCare = true;
            }

            Check rightAngleAxesChk = linear.Find("IDC_Effect3DRightAngleAxes", true) as Check;
            if (rightAngleAxesChk != null)
            {
                // The box is checked only when the stored value is exactly 1; 0, 2 or a missing
                // item all leave it unchecked. A missing item is not treated as don't-care here,
                // unlike the spins.
                if (effect3DSet.ItemExist((int)ParameterID.EFFECT3D_RIGHT_ANGEL_AXES))
                    rightAngleAxesChk.IsChecked = effect3DSet.GetUInt((int)ParameterID.EFFECT3D_RIGHT_ANGEL_AXES) == 1;
                else
                    rightAngleAxesChk.IsChecked = false;
            }

            // Both parameter sets are disposed once all three controls have been filled.
            effect3DSet.Dispose();
            param.Dispose();
            effect3DSet = null;
            param = null;
        }
    }

    /// <summary>
    /// Shows the marker fill zone only while marker properties exist, and disables it for one
    /// auto-index value of the data series.
    /// </summary>
    internal class MarkerFillZoneUpdater : HwpUpdater
    {
        /// <summary>
        /// Visibility depends only on whether MARKER_PROPERTIES is available. IsEnabled comes from
        /// MARKER_AUTO_INDEX in the CHART_DATA_SERIES DETAIL set. If the series set, DETAIL or the
        /// auto index is missing, IsEnabled keeps its earlier value.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if(currFrame == null)
                return;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if(helper == null)
                return;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES,-1,-1);
            if (markerParamSet != null)
                widget.Visibility = AttrType.Visibility.Visible;
            else
                widget.Visibility = AttrType.Visibility.Collapsed;

            // Visibility is set before this lookup, so a missing series set still leaves the
            // zone's visibility up to date.
            HncParameterSet param = helper.GetParameterSet(ParameterType.CHART_DATA_SERIES,-1,-1);
            if (param == null)
                return;

            if (param.ItemExist((int)ParameterID.DETAIL))
            {
                HncParameterSet detailSet = param.GetItemSet((int)ParameterID.DETAIL);
                if (detailSet.ItemExist((int)ParameterID.MARKER_AUTO_INDEX))
                {
                    uint autoIndex = (uint)detailSet.GetUInt((int)ParameterID.MARKER_AUTO_INDEX);

                    // An auto index of 10 disables the zone; any other value, such as 3, enables
                    // it.
                    if (autoIndex == 10)
                        widget.IsEnabled = false;
                    else
                        widget.IsEnabled = true;
                }

                // The nested set is disposed before the outer one.
                detailSet.Dispose();
                detailSet = null;
            }

            param.Dispose();
            param = null;
        }
    }

    /// <summary>
    /// Inherits the whole visibility and enabled logic of MarkerFillZoneUpdater without change.
    /// </summary>
    internal class MarkerLineZoneUpdater : MarkerFillZoneUpdater
    {

    }

    /// <summary>
    /// Gives marker zone header color updaters a shared way to reach the MARKER_PROPERTIES set.
    /// </summary>
    internal class MarkerHeaderColorBaseUpdater : ZoneHeaderColorBaseUpdater
    {
        /// <summary>
        /// Returns null when there is no current frame, no UI helper, or no marker set from the
        /// helper.
        /// </summary>
        protected HncParameterSet GetParameterMarkerSet()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return null;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet param = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            return param;
        }
    }

    /// <summary>
    /// Header color for the marker fill zone, taken from its solid fill color.
    /// </summary>
    internal class MarkerFillZoneHeaderColorUpdater : MarkerHeaderColorBaseUpdater
    {
        /// <summary>
        /// Walks MARKER_PROPERTIES, SHAPE_PROP, SHAPE_FILL, SOLID_FILL and BRUSH_BASE and converts
        /// the last set with ParameterSetUtil.ToColorInfo. Any missing or null link returns null,
        /// for example a gradient fill that has no SOLID_FILL item.
        /// </summary>
        protected override ColorInfo GetSelectedColorInfo()
        {
            HncParameterSet markerParamSet = GetParameterMarkerSet();
            if (markerParamSet == null)
                return null;
            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;
            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_FILL))
                return null;

            HncParameterSet fillSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_FILL);
            if (fillSet == null)
                return null;
            if (!fillSet.ItemExist((int)ParameterID.SOLID_FILL))
                return null;

            HncParameterSet solidFillSet = fillSet.GetItemSet((int)ParameterID.SOLID_FILL);
            if (solidFillSet == null)
                return null;
            if (!solidFillSet.ItemExist((int)ParameterID.BRUSH_BASE))
                return null;

            HncParameterSet solidBrushBaseSet = solidFillSet.GetItemSet((int)ParameterID.BRUSH_BASE);
            if (solidBrushBaseSet == null)
                return null;

            ColorInfo color = ParameterSetUtil.ToColorInfo(solidBrushBaseSet);

            return color;
        }
    }

    /// <summary>
    /// Header color for the marker outline zone, taken from the pen's solid fill.
    /// </summary>
    internal class MarkerOutlineZoneHeaderColorUpdater : MarkerHeaderColorBaseUpdater
    {
        /// <summary>
        /// Follows the line branch: SHAPE_PROP, SHAPE_LINE, PEN_PROPERTY, SOLID_FILL and
        /// BRUSH_BASE. It returns null at the first item that is absent or null.
        /// </summary>
        protected override ColorInfo GetSelectedColorInfo()
        {
            HncParameterSet markerParamSet = GetParameterMarkerSet();
            if (markerParamSet == null)
                return null;
            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;
            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_LINE))
                return null;

            HncParameterSet lineSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_LINE);
            if (lineSet == null)
                return null;
            if (!lineSet.ItemExist((int)ParameterID.PEN_PROPERTY))
                return null;

            HncParameterSet penPropertySet = lineSet.GetItemSet((int)ParameterID.PEN_PROPERTY);
            if (penPropertySet == null)
                return null;
            if (!penPropertySet.ItemExist((int)ParameterID.SOLID_FILL))
                return null;

            HncParameterSet solidFillSet = penPropertySet.GetItemSet((int)ParameterID.SOLID_FILL);
            if (solidFillSet == null)
                return null;

            if (!solidFillSet.ItemExist((int)ParameterID.BRUSH_BASE))
                return null;

            HncParameterSet solidBrushBaseSet = solidFillSet.GetItemSet((int)ParameterID.BRUSH_BASE);
            if (solidBrushBaseSet == null)
                return null;

            ColorInfo color = ParameterSetUtil.ToColorInfo(solidBrushBaseSet);

            return color;
        }
    }

    /// <summary>
    /// Selects and shows the marker fill tab that matches the marker's current brush type.
    /// </summary>
    internal class MarkerFillTabUpdater : HwpUpdater
    {
        /// <summary>
        /// Gives -1 when no marker data is available. A line auto-shape returns ShapeBrushType.LINE
        /// before the fill is looked at. Otherwise the fill's BRUSH_TYPE is returned, with image
        /// and picture-frame brushes remapped to ShapeBrushType values and every other type passed
        /// through as is.
        /// </summary>
        private int GetBrushType()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return -1;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return -1;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            if (markerParamSet == null)
                return -1;

            if (markerParamSet.ItemExist((int)ParameterID.SHAPE_AUTO_SHAPE_TYPE))
            {
                int autoShapeType = markerParamSet.GetInt((int)ParameterID.SHAPE_AUTO_SHAPE_TYPE);
                // The line shape check comes first, so a line marker gets the LINE tab even when
                // it also has a fill brush type.
                if (autoShapeType == (int)AutoShapeFormType.LINE_SHAPE)
                    return (int)ShapeBrushType.LINE;
            }

            if (markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
            {
                HncParameterSet shapePropSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
                if (shapePropSet.ItemExist((int)ParameterID.SHAPE_FILL))
                {
                    HncParameterSet shapeFill = shapePropSet.GetItemSet((int)ParameterID.SHAPE_FILL);
                    if (shapeFill.ItemExist((int)ParameterID.BRUSH_TYPE))
                    {
                        int brushType = shapeFill.GetInt((int)ParameterID.BRUSH_TYPE);
                        // The return value is used directly as a tab index, so only these two
                        // types need their numbers translated to the tab layout.
                        if (brushType == (int)BrushType.IMAGE_BRUSH)
                            brushType = (int)ShapeBrushType.IMAGE;
                        else if (brushType == (int)BrushType.PICTURE_FRAME_BRUSH)
                            brushType = (int)ShapeBrushType.PICTURE;
                        return brushType;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Uses the brush type as an index into tab.Children, hides child 5 while a chart form is
        /// selected, then selects and shows the brush's tab.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Tab tab = widget as Tab;
            if (tab == null)
                return;

            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return;

            int brushType = GetBrushType();
            // With -1 the tab is left exactly as it was.
            if (brushType == -1)
                return;

            int objPos = helper.GetSelectedChartForm();
            // The collapse happens before the chosen child is made visible, so a brush type of 5
            // with a chart form selected still ends up with child 5 visible.
            if (objPos != -1)
                tab.Children[5].Visibility = AttrType.Visibility.Collapsed;

            tab.SelectedIndex = brushType;
            tab.Children[brushType].Visibility = AttrType.Visibility.Visible;
        }
    }

    /// <summary>
    /// Gives the base solid brush updater the marker's SHAPE_FILL set, or null if any step of the
    /// path is missing.
    /// </summary>
    internal class MarkerSolidBrushUpdater : SolidBrushUpdater
    {
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return null;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            if (markerParamSet == null)
                return null;
            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;
            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_FILL))
                return null;

            HncParameterSet fillSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_FILL);
            if (fillSet == null)
                return null;

            return fillSet;
        }
    }

    /// <summary>
    /// Has the same body as MarkerSolidBrushUpdater and returns the marker's SHAPE_FILL set for the
    /// base solid brush logic.
    /// </summary>
    internal class MarkerFillColorUpdater : SolidBrushUpdater
    {
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return null;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            if (markerParamSet == null)
                return null;
            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;
            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_FILL))
                return null;

            HncParameterSet fillSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_FILL);
            if (fillSet == null)
                return null;

            return fillSet;
        }
    }

    /// <summary>
    /// Marker gradient list that reads GRADIENT_STOPS rather than the text variant. A true flag
    /// maps to group 0 and false to group 1, and the tile is returned only for the matching group.
    /// </summary>
    internal class MarkerFillGradationListUpdater : FillGradationListUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;

            HwpUIHelper uihelper = frame.GetUIHelper();
            if (uihelper == null)
                return -1;

            KeyValuePair<int, bool> index = uihelper.GetGradientBrushIndex(ParameterType.GRADIENT_STOPS);
            int groupID = (index.Value == true) ? 0 : 1;
            int tileID = index.Key;

            int groupIndex = OnGetGroupIndex(id);
            if (groupID == groupIndex)
                return tileID;

            return -1;
        }
    }

    /// <summary>
    /// Returns the SHAPE_FILL set for the angle updater without checking for a gradient brush item,
    /// unlike MarkerGradientBrushUpdater.
    /// </summary>
    internal class MarkerGradientBrushAngleUpdater : GradientBrushAngleUpdater
    {
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return null;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            if (markerParamSet == null)
                return null;
            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;
            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_FILL))
                return null;

            HncParameterSet fillSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_FILL);
            if (fillSet == null)
                return null;

            return fillSet;
        }
    }

    /// <summary>
    /// Clears isTextTab and supplies the marker fill set only when it holds a gradient brush.
    /// </summary>
    internal class MarkerGradientBrushUpdater : GradientBrushUpdater
    {
        public MarkerGradientBrushUpdater()
        {
            isTextTab = false;
        }

        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return null;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            if (markerParamSet == null)
                return null;

            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;

            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_FILL))
                return null;

            HncParameterSet fillSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_FILL);
            if (fillSet == null)
                return null;

            // A fill without a GRADIENT_BRUSH item yields null, so the base updater gets no set
            // for solid or other fills.
            if (!fillSet.ItemExist((int)ParameterID.GRADIENT_BRUSH))
                return null;

            return fillSet;
        }
    }

    /// <summary>
    /// Supplies the marker fill set to the hatch updater only when it contains HATCH_BRUSH_ITEM.
    /// </summary>
    internal class MarkerHatchBrushUpdater : HatchBrushUpdater
    {
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return null;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            if (markerParamSet == null)
                return null;
            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;
            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_FILL))
                return null;

            HncParameterSet fillSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_FILL);
            if (fillSet == null)
                return null;

            if (!fillSet.ItemExist((int)ParameterID.HATCH_BRUSH_ITEM))
                return null;

            return fillSet;
        }
    }

    /// <summary>
    /// The selected hatch tile comes from the UI helper; the id argument is not used.
    /// </summary>
    internal class MarkerFillHatchListUpdater : FillHatchListUpdater
    {

        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;

            HwpUIHelper uihelper = frame.GetUIHelper();
            if (uihelper == null)
                return -1;

            return uihelper.GetHatchBrushIndex();
        }
    }

    /// <summary>
    /// Takes all behaviour from HatchForegroundColorListUpdater.
    /// </summary>
    internal class MarkerHatchForegroundColorListUpdater : HatchForegroundColorListUpdater
    {
    }

    /// <summary>
    /// Takes all behaviour from HatchBackgroundColorListUpdater.
    /// </summary>
    internal class MarkerHatchBackgroundColorListUpdater : HatchBackgroundColorListUpdater
    {
    }

    /// <summary>
    /// Returns the marker's SHAPE_FILL set to the image brush updater without checking which brush
    /// it holds.
    /// </summary>
    internal class MarkerImageBrushUpdater : ImageBrushUpdater
    {
        protected override HncParameterSet GetParameterSet()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return null;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            if (markerParamSet == null)
                return null;
            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;
            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_FILL))
                return null;

            HncParameterSet fillSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_FILL);
            if (fillSet == null)
                return null;

            return fillSet;
        }
    }

    /// <summary>
    /// Color list for the marker fill that reports the current solid fill color as its selection.
    /// </summary>
    internal class MarkerFillColorListUpdater : ShapeFillColorListUpdater
    {
        /// <summary>
        /// Same lookup as MarkerHeaderColorBaseUpdater.GetParameterMarkerSet, repeated here because
        /// this class derives from ShapeFillColorListUpdater instead.
        /// </summary>
        protected HncParameterSet GetParameterMarkerSet()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return null;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSet param = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            return param;
        }

        /// <summary>
        /// Follows SHAPE_PROP, SHAPE_FILL, SOLID_FILL and BRUSH_BASE down to a ColorInfo. Any
        /// missing link returns null, so a non-solid fill selects no color.
        /// </summary>
        protected override ColorInfo OnGetColorInfo()
        {
            ColorInfo color = null;

            HncParameterSet markerParamSet = GetParameterMarkerSet();
            if (markerParamSet == null)
                return null;
            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return null;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet == null)
                return null;
            if (!shapeParamSet.ItemExist((int)ParameterID.SHAPE_FILL))
                return null;

            HncParameterSet fillSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_FILL);
            if (fillSet == null)
                return null;
            if (!fillSet.ItemExist((int)ParameterID.SOLID_FILL))
                return null;

            HncParameterSet solidFillSet = fillSet.GetItemSet((int)ParameterID.SOLID_FILL);
            if (solidFillSet == null)
                return null;
            if (!solidFillSet.ItemExist((int)ParameterID.BRUSH_BASE))
                return null;

            HncParameterSet solidBrushBaseSet = solidFillSet.GetItemSet((int)ParameterID.BRUSH_BASE);
            if (solidBrushBaseSet == null)
                return null;

            color = ParameterSetUtil.ToColorInfo(solidBrushBaseSet);

            return color;
        }
    }

    /// <summary>
    /// Selects and shows the marker line tab that matches the pen's brush type.
    /// </summary>
    internal class MarkerLineTabUpdater : HwpUpdater
    {
        /// <summary>
        /// A TEXT_BOX_MODE of 1 returns tab index 3 before the pen is examined. Otherwise the pen's
        /// BRUSH_TYPE is returned, with image and picture-frame brushes remapped to PenBrushType
        /// values. -1 means no usable data.
        /// </summary>
        protected int GetPenBrushType()
        {
            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return -1;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return -1;

            HncParameterSet markerParamSet = helper.GetParameterSet(ParameterType.MARKER_PROPERTIES, -1, -1);
            if (markerParamSet == null)
                return -1;
            if(markerParamSet.ItemExist((int)ParameterID.TEXT_BOX_MODE) 
                && markerParamSet.GetInt((int)ParameterID.TEXT_BOX_MODE) == 1)        
            {
                return 3;
            }

            if (!markerParamSet.ItemExist((int)ParameterID.SHAPE_PROP))
                return -1;

            HncParameterSet shapeParamSet = markerParamSet.GetItemSet((int)ParameterID.SHAPE_PROP);
            if (shapeParamSet.ItemExist((int)ParameterID.SHAPE_LINE))
            {
                HncParameterSet lineSet = shapeParamSet.GetItemSet((int)ParameterID.SHAPE_LINE);
                if (lineSet.ItemExist((int)ParameterID.PEN_PROPERTY))
                {
                    HncParameterSet penPropertySet = lineSet.GetItemSet((int)ParameterID.PEN_PROPERTY);
                    if (penPropertySet.ItemExist((int)ParameterID.BRUSH_TYPE))
                    {
                        int brushType = penPropertySet.GetInt((int)ParameterID.BRUSH_TYPE);
                        if (brushType == (int)BrushType.IMAGE_BRUSH)
                            brushType = (int)PenBrushType.IMAGE;
                        else if (brushType == (int)BrushType.PICTURE_FRAME_BRUSH)
                            brushType = (int)PenBrushType.PICTURE;
                        return brushType;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Shows the tab for the pen brush type, ties the auto-color tab's visibility to the chart
        /// form selection, and selects the brush tab last.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Tab tab = widget as Tab;
            if (tab == null)
                return;

            HwpFrame currFrame = HwpFrameManager.Instance.Current;
            if (currFrame == null)
                return;

            HwpUIHelper helper = currFrame.GetUIHelper();
            if (helper == null)
                return;

            int brushType = GetPenBrushType();
            // With -1 no visibility or selection is changed.
            if (brushType == -1)
                return;

            tab.Children[brushType].Visibility = AttrType.Visibility.Visible;

            TabItem autoColorTabItem = tab.Find("IDC_LineAutoColorTabItem", false) as TabItem;
            int objPos = helper.GetSelectedChartForm();
            // The auto-color tab is collapsed when no chart form is selected (-1) and visible
            // otherwise; the second argument false is passed to Find unchanged.
            if (autoColorTabItem != null)
                autoColorTabItem.Visibility = (objPos == -1) ? AttrType.Visibility.Collapsed : AttrType.Visibility.Visible;

            // The selection is set after the visibility changes, so the selected tab has already
            // been made visible.
            tab.SelectedIndex = brushType;
        }
    }
}
