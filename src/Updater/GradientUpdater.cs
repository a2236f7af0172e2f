/*
 * Keeps gradient, stop-color and text-color controls in step with the current frame's selection.
 * GradientStyleUpdater reads the active gradient style through the frame's UI helper. The
 * protected type field chooses the shape, text or chart-marker getter, and IsPen chooses outline
 * or fill; each subclass constructor sets both fields before GetStyle can run. Style buttons are
 * checked when their id maps to that style, and gradient-list buttons are enabled only for a
 * numeric range of styles. Other classes show or hide the bright and dark gradient lists by group
 * type, fill stop color pickers from the theme scheme and the owning color button, and give text
 * color buttons fixed colors.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.AttrType;
using HwpAppModule;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Office.Util;

namespace Hwp.Updater
{
    //## 채우기 그레이션 선형
    class GradientStyleUpdater : HwpUpdater
    {
        /// <summary>
        /// Passed to the helper getters: true reads the outline (pen) gradient, false the fill
        /// (brush) gradient. Subclass constructors set it together with type.
        /// </summary>
        protected Boolean IsPen = false;
        /// <summary>
        /// Chooses which helper getter GetStyle calls. Any value other than the six cases listed
        /// there makes GetStyle return -1.
        /// </summary>
        protected HwpAppModule.ParameterType type {get; set;}
        /// <summary>
        /// Returns the current gradient style as an int. It gives -1 when there is no current
        /// frame, no UI helper, or an unhandled type. Pen and brush of one object kind share a
        /// getter and differ only by IsPen; for example, type ShapePen with IsPen true calls
        /// GetGradientStyle(true).
        /// </summary>
        protected int GetStyle()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;
            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return -1;
            // -1 remains the result when the switch has no case for type.
            int style = -1;
            switch (type)
            {
                case ParameterType.ShapePen:
                case ParameterType.ShapeBrush:
                    style = helper.GetGradientStyle(IsPen);
                    break;
                case ParameterType.TextBrush:
                case ParameterType.TextPen:
                    style = helper.GetTextGradientStyle(IsPen);
                    break;
                case ParameterType.ChartMarkerPen:
                case ParameterType.ChartMarkerBrush:
                    style = helper.GetChartMarkerGradientStyle(IsPen);
                    break;
            }

            return style;
        }

    }

    /// <summary>
    /// Checks a gradient-style button when the style its id stands for equals the style GetStyle
    /// reports.
    /// </summary>
    class GradientTypeUpdater : GradientStyleUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            // Widgets that are not a Button are left untouched.
            var btn = widget as Button;
            if (btn == null)
                return;
            int style = GetStyle();
            // For example, button IDC_Gradient_Square is checked when GetStyle returns
            // (int)GradientStyle.SQUARE; any other style unchecks it.
            btn.IsChecked = (GetButtonStyle(btn.Id) == style) ? true : false;
        }

        /// <summary>
        /// Maps one of the four known button ids to its GradientStyle value; any other id gives -1.
        /// </summary>
        protected int GetButtonStyle(String id)
        {
            switch (id)
            {
                case "IDC_Gradient_Linear":   //## 선형
                    return (int)GradientStyle.LINEAR;
                case "IDC_Gradient_Radar":    //## 방사형
                    return (int)GradientStyle.RADIA;
                case "IDC_Gradient_Square":   //## 사각형
                    return (int)GradientStyle.SQUARE;
                case "IDC_Gradient_Path":    //## 경로
                    return (int)GradientStyle.PATH;
            }
            return -1;
        }
    }

    //## 도형채우기
    class FillGradientTypeUpdater : GradientTypeUpdater
    {
        /// <summary>
        /// Shape fill, so GetStyle calls GetGradientStyle(false).
        /// </summary>
        public FillGradientTypeUpdater()
        {
            IsPen = false;
            type = ParameterType.ShapeBrush;
        }
    }

    //## 도형선
    class OutlineGradientTypeUpdater : GradientTypeUpdater
    {
        /// <summary>
        /// Shape outline, so GetStyle calls GetGradientStyle(true).
        /// </summary>
        public OutlineGradientTypeUpdater()
        {
            IsPen = true;
            type = ParameterType.ShapePen;
        }
    }

    //## 글자채우기
    class TextGradientTypeUpdater : GradientTypeUpdater
    {
        /// <summary>
        /// Text fill, read through GetTextGradientStyle(false).
        /// </summary>
        public TextGradientTypeUpdater()
        {
            IsPen = false;
            type = ParameterType.TextBrush;
        }
    }

    //## 글자선
    class TextOutlineGradientTypeUpdater : GradientTypeUpdater
    {
        /// <summary>
        /// Text outline, read through GetTextGradientStyle(true).
        /// </summary>
        public TextOutlineGradientTypeUpdater()
        {
            IsPen = true;
            type = ParameterType.TextPen;
        }
    }

    //## 차트마커채우기
    class MarkerFillGradientTypeUpdater : GradientTypeUpdater
    {
        /// <summary>
        /// Chart marker fill, read through GetChartMarkerGradientStyle(false).
        /// </summary>
        public MarkerFillGradientTypeUpdater()
        {
            IsPen = false;
            type = ParameterType.ChartMarkerBrush;
        }
    }

    //## 차트마커선
    class MarkerOutlineGradientTypeUpdater : GradientTypeUpdater
    {
        /// <summary>
        /// Chart marker outline, read through GetChartMarkerGradientStyle(true).
        /// </summary>
        public MarkerOutlineGradientTypeUpdater()
        {
            IsPen = true;
            type = ParameterType.ChartMarkerPen;
        }
    }


    /// <summary>
    /// Enables a gradient-list button only while the current style lies numerically between LINEAR
    /// and SQUARE, inclusive. This class sets neither IsPen nor type, so the subclasses below
    /// supply them.
    /// </summary>
    class GradationListButtonUpdater : GradientStyleUpdater
    {
        protected override bool OnIsEnabled()
        {
            // A style outside that numeric range, for example a value returned when no frame is
            // active, disables the button.
            int style = GetStyle();
            if (style >= (int)GradientStyle.LINEAR && style <= (int)GradientStyle.SQUARE)
                return true;
            else
                return false;
        }
    }

    //## 도형그라디언트목록 버튼
    class ShapeGradationListButtonUpdater : GradationListButtonUpdater
    {
        /// <summary>
        /// List button for shape fill gradients.
        /// </summary>
        public ShapeGradationListButtonUpdater()
        {
            IsPen = false;
            type = ParameterType.ShapeBrush;
        }
    }

    //## 도형선의 그라디언트목록 버튼
    class OutlineGradationListButtonUpdater : GradationListButtonUpdater
    {
        /// <summary>
        /// List button for shape outline gradients.
        /// </summary>
        public OutlineGradationListButtonUpdater()
        {
            IsPen = true;
            type = HwpAppModule.ParameterType.ShapePen;
        }
    }

    //## 글자의 그라디언트목록 버튼
    class TextGradationListButtonUpdater : GradationListButtonUpdater
    {
        /// <summary>
        /// List button for text fill gradients.
        /// </summary>
        public TextGradationListButtonUpdater()
        {
            IsPen = false;
            type = ParameterType.TextBrush;
        }
    }

    //## 글자선의 그라디언트목록 버튼
    class TextOutlineGradationListButtonUpdater : GradationListButtonUpdater
    {
        /// <summary>
        /// List button for text outline gradients.
        /// </summary>
        public TextOutlineGradationListButtonUpdater()
        {
            IsPen = true;
            type = ParameterType.TextPen;
        }
    }

    //## 차트마커채우기의 그라디언트목록 버튼
    class MarkerGradationListButtonUpdater : GradationListButtonUpdater
    {
        /// <summary>
        /// List button for chart marker fill gradients.
        /// </summary>
        public MarkerGradationListButtonUpdater()
        {
            IsPen = false;
            type = HwpAppModule.ParameterType.ChartMarkerBrush;
        }
    }

    /// <summary>
    /// List button for chart marker outline gradients.
    /// </summary>
    class MarkerOutlineGradationListButtonUpdater : GradationListButtonUpdater
    {
        public MarkerOutlineGradationListButtonUpdater()
        {
            IsPen = true;
            type = ParameterType.ChartMarkerPen;
        }
    }

    /// <summary>
    /// Color picker bound to the text fill color parameter. Apart from this constructor argument,
    /// all of its behavior is inherited from HwpColorPickerUpdater.
    /// </summary>
    class TextFillColorList_Updater : HwpColorPickerUpdater
    {
        public TextFillColorList_Updater() : base(ParameterType.TextBrushColor) { }
    }


    /// <summary>
    /// Puts a fixed color into a ColorButton on each update; subclasses change only the color
    /// returned by GetColorInfo.
    /// </summary>
    class TextColorButtonUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }
            // Widgets that are not a ColorButton are left as they are.
            var colorButton = widget as ColorButton;
            if (colorButton != null)
            {
                colorButton.ColorInfo = GetColorInfo();
            }
        }

        /// <summary>
        /// The default is black (0, 0, 0), with the other three ColorInfo arguments null. A new
        /// ColorInfo is built on each call.
        /// </summary>
        protected virtual ColorInfo GetColorInfo()
        {
            return new ColorInfo(System.Windows.Media.Color.FromRgb(0, 0, 0), null, null, null);
        }
    }

    //## 글자빨강
    class TextColorRedUpdater : TextColorButtonUpdater
    {
        protected override ColorInfo GetColorInfo()
        {
            // Red is full-intensity 255, 0, 0.
            return new ColorInfo(System.Windows.Media.Color.FromRgb(255, 0, 0), null, null, null);
        }
    }

    //## 글자검정
    class TextColorBlackUpdater : TextColorButtonUpdater
    {
        protected override ColorInfo GetColorInfo()
        {
            // Returns the same black as the base class.
            return new ColorInfo(System.Windows.Media.Color.FromRgb(0, 0, 0), null, null, null);
        }
    }
    //## 글자파랑
    class TextColorBlueUpdater : TextColorButtonUpdater
    {
        protected override ColorInfo GetColorInfo()
        {
            // Blue is 0, 0, 255.
            return new ColorInfo(System.Windows.Media.Color.FromRgb(0, 0, 255), null, null, null);
        }
    }
    //## 글자보라
    class TextColorVioletUpdater : TextColorButtonUpdater
    {
        protected override ColorInfo GetColorInfo()
        {
            // Violet here is RGB 153, 51, 102, not a pure violet.
            return new ColorInfo(System.Windows.Media.Color.FromRgb(153, 51, 102), null, null, null);
        }
    }

    //## 글자녹색
    class TextColorGreenUpdater : TextColorButtonUpdater
    {
        protected override ColorInfo GetColorInfo()
        {
            // Green is full-intensity 0, 255, 0.
            return new ColorInfo(System.Windows.Media.Color.FromRgb(0, 255, 0), null, null, null);
        }
    }

    //## 글자노란색
    class TextColorYellowUpdater : TextColorButtonUpdater
    {
        protected override ColorInfo GetColorInfo()
        {
            // Yellow is 255, 255, 0.
            return new ColorInfo(System.Windows.Media.Color.FromRgb(255, 255, 0), null, null, null);
        }
    }

    //## 글자청록
    class TextColorBluishUpdater : TextColorButtonUpdater
    {
        protected override ColorInfo GetColorInfo()
        {
            // Bluish is the mid-intensity teal 0, 128, 128.
            return new ColorInfo(System.Windows.Media.Color.FromRgb(0, 128, 128), null, null, null);
        }
    }

    //## 글자흰색
    class TextColorWhiteUpdater : TextColorButtonUpdater
    {
        protected override ColorInfo GetColorInfo()
        {
            // White is 255, 255, 255.
            return new ColorInfo(System.Windows.Media.Color.FromRgb(255, 255, 255), null, null, null);
        }
    }

    //## 그라데이션 선형
    class FillGradationLinearUpdater : HwpUpdater
    {
        /// <summary>
        /// Values compared with the int from GetGradientGroupType. None is 0 and the rest follow in
        /// order, so EqualGradientStop is 1, SolidBrush 2, BrightOnly 3 and DarkOnly 4.
        /// </summary>
        protected enum GroupType
        {
            None = 0,
            EqualGradientStop,
            SolidBrush,
            BrightOnly,    // 밝은색만 갖는다
            DarkOnly       // 어두운색만 갖는다
        }

        /// <summary>
        /// Returns the shape gradient group type from the helper, or -1 when there is no frame or
        /// helper. TextFillGradationLinearUpdater overrides it for text.
        /// </summary>
        protected virtual int GetGradientGroupType()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;
            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return -1;
            return helper.GetGradientGroupType();
        }

        /// <summary>
        /// Shows or hides the dark and bright gradient lists inside a Linear panel so that only the
        /// lists the group type allows are visible. It also relabels their separators to match.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            var linear = widget as Linear;
            if (linear == null)
                return;

            int groupType = GetGradientGroupType();

            // All four children must be found, searched with the second argument true. If any of
            // them is missing, the method returns without changing anything.
            var darkSeparator = linear.Find("IDC_DarkSeparator", true) as Separator;
            if (darkSeparator == null)
                return;
            var darkList = linear.Find("IDC_Dark", true) as List;
            if (darkList == null)
                return;

            var brightSeparator = linear.Find("IDC_BrightSeparator", true) as Separator;
            if (brightSeparator == null)
                return;
            var brightList = linear.Find("IDC_Bright", true) as List;
            if (brightList == null)
                return;

            // Current visibility is read from the separators alone. This works because this method
            // always switches each separator and its list together.
            bool IsDarkList = false;
            bool IsBrightList = false;
            if (darkSeparator.Visibility == Hnc.Controls.AttrType.Visibility.VISIBLE)
            {
                IsDarkList = true;
            }
            if (brightSeparator.Visibility == Hnc.Controls.AttrType.Visibility.VISIBLE)
            {
                IsBrightList = true;
            }

            // BrightOnly and EqualGradientStop keep only the bright list, captioned with the
            // generic gradation string.
            if (groupType == (int)GroupType.BrightOnly || groupType == (int)GroupType.EqualGradientStop)
            {
                // Both lists were visible and one is about to be hidden, so the ancestor button's
                // height measurement is reset. No reset happens if only one list was already
                // showing.
                if (IsDarkList && IsBrightList)
                {
                    var btn = linear.FindAncestor<Button>();
                    if (btn != null)
                    {
                        btn.ResetHeightMeasure();
                    }
                }

                if (IsDarkList)
                {
                    darkSeparator.Visibility = Hnc.Controls.AttrType.Visibility.HIDDEN;
                    darkList.Visibility = Hnc.Controls.AttrType.Visibility.HIDDEN;
                }
                if (!IsBrightList)
                {
                    brightSeparator.Visibility = Hnc.Controls.AttrType.Visibility.VISIBLE;
                    brightList.Visibility = Hnc.Controls.AttrType.Visibility.VISIBLE;
                }

                // The bright separator takes the generic caption because it is the only list left
                // visible.
                brightSeparator.Caption = HwpApp.StringManager.GetString("IDS_Gradation", false);
            }
            else if (groupType == (int)GroupType.DarkOnly)
            {
                // DarkOnly mirrors the branch above: only the dark list stays visible, and its
                // separator takes the generic caption.
                if (IsDarkList && IsBrightList)
                {
                    var btn = linear.FindAncestor<Button>();
                    if (btn != null)
                    {
                        btn.ResetHeightMeasure();
                    }
                }

                if (!IsDarkList)
                {
                    darkSeparator.Visibility = Hnc.Controls.AttrType.Visibility.VISIBLE;
                    darkList.Visibility = Hnc.Controls.AttrType.Visibility.VISIBLE;
                }
                if (IsBrightList)
                {
                    brightSeparator.Visibility = Hnc.Controls.AttrType.Visibility.HIDDEN;
                    brightList.Visibility = Hnc.Controls.AttrType.Visibility.HIDDEN;
                }

                darkSeparator.Caption = HwpApp.StringManager.GetString("IDS_Gradation", false);
            }
            else
            {
                // Any other group type, including None, SolidBrush and -1, shows both lists. The
                // height is reset only when exactly one was visible; when both were hidden, they
                // become visible with no reset.
                if ((IsDarkList && !IsBrightList) || (!IsDarkList && IsBrightList))
                {
                    var btn = linear.FindAncestor<Button>();
                    if (btn != null)
                    {
                        btn.ResetHeightMeasure();
                    }
                }

                if (!IsDarkList)
                {
                    darkSeparator.Visibility = Hnc.Controls.AttrType.Visibility.VISIBLE;
                    darkList.Visibility = Hnc.Controls.AttrType.Visibility.VISIBLE;
                }
                if (!IsBrightList)
                {
                    brightSeparator.Visibility = Hnc.Controls.AttrType.Visibility.VISIBLE;
                    brightList.Visibility = Hnc.Controls.AttrType.Visibility.VISIBLE;
                }

                // Both separators get their specific bright and dark captions, replacing any
                // generic caption an earlier update may have set.
                brightSeparator.Caption = HwpApp.StringManager.GetString("IDS_FillGradationBrightList", false);
                darkSeparator.Caption = HwpApp.StringManager.GetString("IDS_FillGradationDarkList", false);
            }
        }
    }

    /// <summary>
    /// Refreshes a gradient stop's color picker: recent colors, the theme palette when the scheme
    /// has changed, and the current color. The current color is taken from the ColorButton two
    /// levels above the picker.
    /// </summary>
    class HwpGradationStopColorPickerUpdater : HwpUpdater
    {
        /// <summary>
        /// ColorButton cached by OnSetColorButton. It stays null while the picker's grandparent is
        /// not a ColorButton.
        /// </summary>
        ColorButton m_ColorButton;

        protected HwpAppModule.ParameterType parameterType;
        public HwpGradationStopColorPickerUpdater(HwpAppModule.ParameterType parameterType) : base() { this.parameterType = parameterType; }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpAppModule.HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return;

            var colorPicker = widget as ColorPicker;
            if (colorPicker == null)
                return;

            // Must run before OnGetColorInfo below, which reads the cached button.
            this.OnSetColorButton(colorPicker);

            // Recent colors are reloaded on every update, with the recent manager cast to
            // OfficeRecentManager.
            colorPicker.RecentColors = ((OfficeRecentManager)HwpApp.RecentManager).GetColors(HwpApp.PathManager.AppName, null);

            HncParameterSetModule.HncParameterSet ps;
            ColorScheme colorScheme;
            ColorInfo[] scheme;

            // The theme palette is rebuilt only when frame.IsChangedColorScheme returns true for
            // the picker's current scheme.
            if (frame.IsChangedColorScheme(colorPicker.ColorScheme.ToColorSchemeParameterSet()))
            {
                ps = helper.GetParameterSet(HwpAppModule.ParameterType.ThemeColorScheme, -1, -1);
                if (ps != null)
                {
                    colorScheme = ps.ToColorScheme();
                    colorPicker.ColorScheme = colorScheme;

                    // Ten default palette entries in fixed order: the second dark and bright
                    // slots, then the first dark and bright slots, then accents 1 through 6.
                    scheme = new ColorInfo[]{
                        new ColorInfo(ColorSchemeStyle.DARK2, null, null, null),
                        new ColorInfo(ColorSchemeStyle.BRIGHT2, null, null, null),
                        new ColorInfo(ColorSchemeStyle.DARK1, null, null, null),
                        new ColorInfo(ColorSchemeStyle.BRIGHT1, null, null, null),
                        new ColorInfo(ColorSchemeStyle.ACCENT1, null, null, null),
                        new ColorInfo(ColorSchemeStyle.ACCENT2, null, null, null),
                        new ColorInfo(ColorSchemeStyle.ACCENT3, null, null, null),
                        new ColorInfo(ColorSchemeStyle.ACCENT4, null, null, null),
                        new ColorInfo(ColorSchemeStyle.ACCENT5, null, null, null),
                        new ColorInfo(ColorSchemeStyle.ACCENT6, null, null, null)
                    };

                    colorPicker.SetDefaultPaletteColors(scheme, null);
                    // The parameter set is disposed once it has been used. If it is null, the
                    // picker keeps its previous scheme and palette.
                    ps.Dispose();

                }

            }

            // A null ColorInfo, as when no ColorButton was found, leaves CurrentColor unchanged.
            ColorInfo colorInfo = this.OnGetColorInfo();
            if (colorInfo != null)
            {
                if (colorInfo.Type == ColorInfoType.COLOR_SCHEME)
                {
                    // Colors that refer to a scheme slot are remapped through helper.ColorMapping
                    // before they are shown; explicit colors pass through unchanged.
                    colorInfo.ColorSchemeStyle = (ColorSchemeStyle)helper.ColorMapping((int)colorInfo.ColorSchemeStyle);
                }
                colorPicker.CurrentColor = colorInfo;
                // Links the color to the picker's scheme, which the block above may just have
                // replaced.
                colorInfo.ColorSchemeRef = colorPicker.ColorScheme;
            }
        }

        /// <summary>
        /// Looks up the ColorButton once. It returns early if a button is already cached or if the
        /// picker lacks a parent or grandparent. A grandparent that is not a ColorButton leaves the
        /// cache null, so the lookup is tried again on the next update.
        /// </summary>
        protected virtual void OnSetColorButton(ColorPicker colorPicker)
        {
            if (m_ColorButton != null)
            {
                return;
            }

            if (colorPicker.Parent == null)
            {
                return;
            }
            if (colorPicker.Parent.Parent == null)
            {
                return;
            }
            m_ColorButton = colorPicker.Parent.Parent as ColorButton;

            if (m_ColorButton == null)
            {
                return;
            }

        }
        /// <summary>
        /// Returns the cached button's color, or null while no button has been found.
        /// </summary>
        protected virtual ColorInfo OnGetColorInfo()
        {
            if (m_ColorButton == null)
            {
                return null;
            }
            return m_ColorButton.ColorInfo;
        }
    }

    //## 그라데이션 색상패널
    class GradationStopColorPickerUpdater : HwpGradationStopColorPickerUpdater
    {
        /// <summary>
        /// Stop color picker for shape gradients.
        /// </summary>
        public GradationStopColorPickerUpdater() : 
            base(HwpAppModule.ParameterType.ShapeGradientStop) { }
    }

    /// <summary>
    /// Uses the same list visibility logic as FillGradationLinearUpdater, but reads the group type
    /// from the text gradient getter.
    /// </summary>
    class TextFillGradationLinearUpdater : FillGradationLinearUpdater
    {
        protected override int GetGradientGroupType()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return -1;
            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return -1;
            return helper.GetTextGradientGroupType();
        }
    }


    /// <summary>
    /// Marks the selected text fill gradient only in the list whose group matches the helper's
    /// dark-or-bright flag.
    /// </summary>
    class TextFillGradationListUpdater : FillGradationListUpdater
    {
        protected override int OnGetSelectedIndex(String id)
        {
            if (id == null)
            {
                return -1;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return -1;
            }

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }
            // Key is the item index and Value is the dark flag.
            KeyValuePair<int, bool> param = helper.GetGradientBrushIndex(ParameterType.TextBrush);
            // For example, Key 4 with Value false gives type 1. Only the list whose
            // OnGetGroupIndex(id) is 1 then selects item 4; the other list returns -1.
            int type = (param.Value == true) ? 0 : 1; // (false:밝은,true:어두운)
            int index = (int)param.Key;

            int typeind = OnGetGroupIndex(id);
            if (type == typeind)
            {
                return index;
            }

            return -1;
        }
    }

    /// <summary>
    /// The texture list never shows a selection: every id gives -1.
    /// </summary>
    class TextFillTextureListUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(String id)
        {
            return -1;
        }
    }

    /// <summary>
    /// Hatch selection for text comes straight from GetTextHatchBrushIndex. The id is not checked,
    /// so every list id gets the same index.
    /// </summary>
    class TextFillHatchListUpdater : FillHatchListUpdater
    {
        protected override int OnGetSelectedIndex(String id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return -1;
            }

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }
            return helper.GetTextHatchBrushIndex();
        }
    }

    /// <summary>
    /// This class and the two after it add nothing beyond a parameterless constructor, so their
    /// behavior is HwpUpdater's.
    /// </summary>
    class TextFillGradationOptionDlgUpdater : HwpUpdater
    {
        public TextFillGradationOptionDlgUpdater() : base() { }
    }

    class TextFillTextureOptionDlgUpdater : HwpUpdater
    {
        public TextFillTextureOptionDlgUpdater() : base() { }
    }

    class TextFillHatchOptionDlgUpdater : HwpUpdater
    {
        public TextFillHatchOptionDlgUpdater() : base() { }
    }
}
