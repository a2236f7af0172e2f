/*
 * Refreshes the shape and text effect panels from the current frame's selection. Each OnUpdate
 * first fetches HwpFrameManager.Instance.Current and its UI helper, and returns quietly if either
 * is null. The zone headers turn a preset value from the helper into a check on one of five
 * IDC_Effect buttons. The detail updaters pull an effect parameter set and copy each item into a
 * paired slider and spin, or flag the control don't-care when the item is absent. When no set
 * exists, DonCareMaker blanks the number controls and the effect's sub panel is disabled, and
 * several updaters finish by passing the widget to ShapeUpdaterUtil.CheckChartSelect.
 */
using System;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Foundation;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HncParameterSetModule;

namespace Hwp.Updater
{
    /// <summary>
    /// Draws the five glow preset thumbnails and checks the button that matches the current glow
    /// preset, reading either the text or the shape effect index depending on isTextTab.
    /// </summary>
    class ShapeGlowZoneHeaderUpdater : HwpUpdater
    {
        /// <summary>
        /// When true, the preset index comes from the text-effect query and the chart check at the
        /// end is skipped; nothing in this class assigns it, so it stays false unless a derived
        /// type sets it.
        /// </summary>
        protected bool isTextTab;

        /// <summary>
        /// Only Panel widgets are handled; any other widget type leaves the header untouched.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (!(widget is Hnc.Controls.Panels.Panel))
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            // Supplies the preset thumbnails that are painted onto the five buttons inside the
            // loop below.
            HwpUIImageManager imageManager = frm.FrameProxy.GetUIImageManager();

            Hnc.Controls.Widgets.Button btn = null;

            //글로우 효과 선택여부 확인
            int selectedGlowType = (isTextTab) ?
                helper.GetTextEffectUIIndex(ActionId) :
                helper.GetShapeEffectUIIndex(ActionId);

            // Array position is the preset index: the button at position i receives thumbnail i
            // and is the one checked when the helper reports index i.
            string[] btnIds = new string[] { "IDC_Effect1", "IDC_Effect2",
                "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };

            // Each pass clears the button's check before a fresh image is assigned, so a selection
            // from an earlier refresh never survives.
            for (int i = 0; i < btnIds.Length; i++)
            {
                btn = widget.Find(btnIds[i], true) as Hnc.Controls.Widgets.Button;
                btn.IsChecked = false;         //프리셋버튼 체크 해제

                // Requests drawing item i for this updater's ActionId; the returned handle is
                // wrapped as a control image on the next statement.
                IntPtr imageHandle = imageManager.GetDrawItem(ActionId, 0, i, 26, 26, 1);

                btn.Image = Hnc.Controls.Image.CreateFromHBitmap(
                    HwpApp.ControlEngine, imageHandle);
            }

            string btnId = null;

            // Indexes 0 to 4 pick the matching button, so index 2 selects IDC_Effect3; any other
            // value, such as -1, leaves btnId null and all five buttons stay unchecked.
            switch (selectedGlowType)
            {
                case 0: btnId = "IDC_Effect1"; break; // 글로우 효과 1 선택
                case 1: btnId = "IDC_Effect2"; break;
                case 2: btnId = "IDC_Effect3"; break;
                case 3: btnId = "IDC_Effect4"; break;
                case 4: btnId = "IDC_Effect5"; break;
            }

            if (btnId != null)
            {
                Hnc.Controls.Widgets.ICheckable checker = widget.Find(btnId, true) as Hnc.Controls.Widgets.ICheckable;
                checker.IsChecked = true;
            }

            // The chart check applies only to the shape tab, so text-effect headers skip it.
            if (isTextTab == false)
                ShapeUpdaterUtil.CheckChartSelect(widget);
        }
    }

    /// <summary>
    /// Checks the soft-edge preset button that matches the current shape effect index, using the
    /// same index-to-button mapping as the glow header but keeping the buttons' existing images.
    /// </summary>
    class ShapeSoftEdgeZoneHeaderUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (!(widget is Hnc.Controls.Panels.Panel))
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            // Only the shape effect index is queried; this header has no text variant.
            int selectedType = helper.GetShapeEffectUIIndex(ActionId);

            //변형효과 프리셋 버튼 체크 해제
            string[] btnIds = new string[] { "IDC_Effect1", "IDC_Effect2",
                "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
            // All five buttons are cleared first, so at most one ends up checked after the switch
            // below.
            foreach (string id in btnIds)
            {
                Hnc.Controls.Widgets.ICheckable check = widget.Find(id, true) as Hnc.Controls.Widgets.ICheckable;
                check.IsChecked = false;
            }

            string btnId = null;

            // Example: index 4 checks IDC_Effect5, while an index outside 0 to 4 leaves every
            // button cleared.
            switch (selectedType)
            {
                case 0: btnId = "IDC_Effect1"; break; // 변형효과 1 선택
                case 1: btnId = "IDC_Effect2"; break;
                case 2: btnId = "IDC_Effect3"; break;
                case 3: btnId = "IDC_Effect4"; break;
                case 4: btnId = "IDC_Effect5"; break;
            }

            if (btnId != null)
            {
                Hnc.Controls.Widgets.ICheckable checker = widget.Find(btnId, true) as Hnc.Controls.Widgets.ICheckable;
                checker.IsChecked = true;
            }

            // Runs on every update, since this header serves shapes only.
            ShapeUpdaterUtil.CheckChartSelect(widget);
        }
    }

    /// <summary>
    /// Shows the 3D rotation panel only when the selected chart is 3D and its form is floor
    /// surface, pie, bar-pie, column or bar; every other case collapses it.
    /// </summary>
    class Chart3DRotationPanelUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            // Starts false, so a non-3D chart or an unlisted form falls through to Collapsed.
            bool is3DRot = false;

            if (helper.Is3DChart())
            {
                switch (helper.GetSelectedChartForm())
                {
                    case HwpEtc.ncfFloorSurface: is3DRot = true; break;
                    case HwpEtc.ncfPie:          is3DRot = true; break;
                    case HwpEtc.ncfBarPie:       is3DRot = true; break;
                    case HwpEtc.ncfColumn:       is3DRot = true; break;
                    case HwpEtc.ncfBar:          is3DRot = true; break;
                }
            }

            // Visibility is written on every update, so a change from a 3D pie to a 2D chart
            // collapses the panel again.
            widget.Visibility = is3DRot ? 
                Hnc.Controls.AttrType.Visibility.Visible : Hnc.Controls.AttrType.Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Checks one of five shape-effect preset buttons by matching the helper's effect value against
    /// specific HwpEtc constants rather than against a 0-based position.
    /// </summary>
    class ShapeFillOverlayZoneHeaderUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (!(widget is Hnc.Controls.Panels.Panel))
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            // This value is compared below with HwpEtc effect constants, not used as an array
            // position.
            int selectedType = helper.GetShapeEffectUIIndex(ActionId);

            //도형효과 프리셋 버튼 체크 해제
            string[] btnIds = new string[] { "IDC_Effect1", "IDC_Effect2",
                "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
            foreach (string id in btnIds)
            {
                Hnc.Controls.Widgets.ICheckable check = widget.Find(id, true) as Hnc.Controls.Widgets.ICheckable;
                check.IsChecked = false;
            }

            string btnId = null;

            // Each listed constant maps to one fixed button; a value that matches none of them
            // leaves all five unchecked.
            switch (selectedType)
            {
                case HwpEtc.nefPEffectBorderOutsetGlow: btnId = "IDC_Effect1"; break;    // 도형 효과 1 선택
                case HwpEtc.nefPEffectGlow:             btnId = "IDC_Effect2"; break;
                case HwpEtc.nefPEffectSoftConvex:       btnId = "IDC_Effect3"; break;
                case HwpEtc.nefPEffectSketchPaper:      btnId = "IDC_Effect4"; break;
                case HwpEtc.nefPEffectVelevet:          btnId = "IDC_Effect5"; break;
            }

            if (btnId != null)
            {
                Hnc.Controls.Widgets.ICheckable checker = widget.Find(btnId, true) as Hnc.Controls.Widgets.ICheckable;
                checker.IsChecked = true;
            }
        }
    }

    /// <summary>
    /// Puts the number controls of an effect panel, at any depth, into the don't-care state.
    /// </summary>
    class DonCareMaker
    {
        /// <summary>
        /// Flags the widget itself when it is number-editable, then recurses only into the Children
        /// of a Linear; descent stops at any widget that is not a Linear, so number controls nested
        /// inside other container types are not reached.
        /// </summary>
        public static void Set(Hnc.Controls.Widgets.Widget widget)
        {
            if (widget is Hnc.Controls.Widgets.INumberEditable)
                (widget as Hnc.Controls.Widgets.INumberEditable).IsDontCare = true;

            Linear linear = widget as Linear;
            if (linear == null)
                return;

            foreach (Hnc.Controls.Widgets.Widget child in linear.Children)
                Set(child);
        }
    }

    /// <summary>
    /// Fills the shadow detail panel (color, transparency, blur, size, distance and angle) from the
    /// shadow effect parameter set of the current text or shape selection.
    /// </summary>
    class ShadowEffectUpdater : HwpUpdater
    {
        /// <summary>
        /// Chooses between the text and the shape shadow parameter type and gates the chart check;
        /// the constructor starts it at false.
        /// </summary>
        protected bool isTextTab;

        public ShadowEffectUpdater()
        {
            isTextTab = false; 
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            // Non-Linear widgets are ignored, because every value control is looked up through
            // this panel.
            Linear panel = widget as Linear;
            if (panel == null)
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            // A null result means the selection carries no shadow data to show.
            HncParameterSet effectSet = helper.GetEffectSet(
                (isTextTab) ? ParameterType.ParameterEffectShadowText : ParameterType.ParameterEffectShadowShape);
            
            // With no set, every reachable number control is flagged don't-care and the sub panel
            // is disabled, but only when the sub panel exists; either way the method stops here.
            if (effectSet == null)
            {
                if (widget.Find("IDC_ShadowEffectSubPanel", true) != null)
                {
                    // donCare caption 내부 컨트롤 disable
                    DonCareMaker.Set(widget);

                    // disable
                    Hnc.Controls.Widgets.Widget subWidget = widget.Find(
                        "IDC_ShadowEffectSubPanel", true) as Hnc.Controls.Widgets.Widget;
                    subWidget.IsEnabled = false;
                }

                return;
            }

            // subpanel을 enable 시킴
            if (widget.Find("IDC_ShadowEffectSubPanel", true) != null)
            {
                // Enables the sub panel again after an earlier update with no shadow set disabled
                // it.
                Hnc.Controls.Widgets.Widget subWidget = widget.Find(
                    "IDC_ShadowEffectSubPanel", true) as Hnc.Controls.Widgets.Widget;
                subWidget.IsEnabled = true;
            }

            // The sub panel is enabled before this check, so a set of another kind leaves it
            // enabled while the values stay as they were.
            if (effectSet.GetSetID() != ParameterId.EffectShadow)
                return;

            // 프리셋

            int presetID = 0;

            // presetID stays 0 when the item is absent; the unsigned value is cast to int, and it
            // later decides whether the size controls are usable.
            if (effectSet.ItemExist(ParameterItem.EffectShadowPreset))
                presetID = (int)effectSet.GetUInt(ParameterItem.EffectShadowPreset);

            // 색상

            Hnc.Controls.Widgets.ColorButton shadowColorBtn = panel.Find("IDC_ShadowColorButton", true) as Hnc.Controls.Widgets.ColorButton;
            // When the color button is absent it is skipped and the remaining controls are still
            // filled.
            if (shadowColorBtn != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowColor))
                {
                    // The color item is a nested parameter set, converted to a ColorInfo before
                    // the theme is attached.
                    HncParameterSet parameterSet = effectSet.GetItemSet(ParameterItem.EffectShadowColor);
                    ColorInfo colorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(parameterSet);

                    // The theme set is fetched on each update and disposed once it has been
                    // converted, so the color can resolve theme colors; with no theme,
                    // ColorSchemeRef is set to null.
                    HncParameterSet themeParameterSet = helper.GetParameterSet(
                        HwpAppModule.ParameterType.ParameterTheme, -1, -1);

                    ColorScheme colorScheme = null;

                    if (themeParameterSet != null)
                    {
                        colorScheme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(themeParameterSet);
                        themeParameterSet.Dispose();
                    }

                    colorInfo.ColorSchemeRef = colorScheme;

                    shadowColorBtn.ColorInfo = colorInfo;
                }
                else
                {
                    // Clearing ColorInfo leaves the button without a color when the set has no
                    // color item.
                    shadowColorBtn.ColorInfo = null;
                }
            }

            // 투명도

            Hnc.Controls.Widgets.Slider shadowAlphaSlider = 
            panel.Find("IDC_ShadowAlphaSlider", true) as Hnc.Controls.Widgets.Slider;
            if (shadowAlphaSlider != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowAlpha))
                {
                    // Alpha is scaled by 100 for display, so a stored 0.25 shows as 25.
                    shadowAlphaSlider.Value = effectSet.GetFloat(ParameterItem.EffectShadowAlpha)*100;
                }
                else
                {
                    shadowAlphaSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin shadowAlphaSpin = 
            panel.Find("IDC_ShadowAlphaSpin", true) as Hnc.Controls.Widgets.Spin;
            // The slider and the spin read the same item independently and are null-checked
            // separately, so either one may be absent from the layout.
            if (shadowAlphaSpin != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowAlpha))
                {
                    shadowAlphaSpin.Value = effectSet.GetFloat(ParameterItem.EffectShadowAlpha)*100;
                }
                else
                {
                    shadowAlphaSpin.IsDontCare = true;
                }
            }

            // 흐림

            Hnc.Controls.Widgets.Slider shadowBlurSlider = 
            panel.Find("IDC_ShadowBlurSlider", true) as Hnc.Controls.Widgets.Slider;
            if (shadowBlurSlider != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowBlur))
                {
                    // Blur is shown as stored, with no scaling, unlike alpha and size.
                    shadowBlurSlider.Value = effectSet.GetFloat(ParameterItem.EffectShadowBlur);
                }
                else
                {
                    shadowBlurSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin shadowBlurSpin = 
            panel.Find("IDC_ShadowBlurSpin", true) as Hnc.Controls.Widgets.Spin;
            if (shadowBlurSpin != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowBlur))
                {
                    shadowBlurSpin.Value = effectSet.GetFloat(ParameterItem.EffectShadowBlur);
                }
                else
                {
                    shadowBlurSpin.IsDontCare = true;
                }
            }

            // 크기

            Hnc.Controls.Widgets.Slider shadowSizeSlider = 
            panel.Find("IDC_ShadowSizeSlider", true) as Hnc.Controls.Widgets.Slider;
            if (shadowSizeSlider != null)
            {
                // Preset 1 disables the size slider without writing a value. Any other preset
                // enables it and shows the size times 100, so a stored 1.0 shows as 100.
                if (presetID == 1)
                {
                    shadowSizeSlider.IsEnabled = false;
                }
                else if (effectSet.ItemExist(ParameterItem.EffectShadowSize))
                {
                    shadowSizeSlider.IsEnabled = true;
                    shadowSizeSlider.Value = effectSet.GetFloat(ParameterItem.EffectShadowSize)*100;
                }
                else
                {
                    // When the item is missing, the enabled state is left as the previous update
                    // set it.
                    shadowSizeSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin shadowSizeSpin = 
            panel.Find("IDC_ShadowSizeSpin", true) as Hnc.Controls.Widgets.Spin;
            if (shadowSizeSpin != null)
            {
                // Follows the same preset rule as the size slider, so both size controls agree.
                if (presetID == 1)
                {
                    shadowSizeSpin.IsEnabled = false;
                }
                else if (effectSet.ItemExist(ParameterItem.EffectShadowSize))
                {
                    shadowSizeSpin.IsEnabled = true;
                    shadowSizeSpin.Value = effectSet.GetFloat(ParameterItem.EffectShadowSize)*100;
                }
                else
                {
                    shadowSizeSpin.IsDontCare = true;
                }
            }

            // 거리

            Hnc.Controls.Widgets.Slider shadowDistanceSlider = 
            panel.Find("IDC_ShadowDistanceSlider", true) as Hnc.Controls.Widgets.Slider;
            if (shadowDistanceSlider != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowDistance))
                {
                    // Distance and angle are copied as stored, with no scaling.
                    shadowDistanceSlider.Value = effectSet.GetFloat(ParameterItem.EffectShadowDistance);
                }
                else
                {
                    shadowDistanceSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin shadowDistanceSpin = 
            panel.Find("IDC_ShadowDistanceSpin", true) as Hnc.Controls.Widgets.Spin;
            if (shadowDistanceSpin != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowDistance))
                {
                    shadowDistanceSpin.Value = effectSet.GetFloat(ParameterItem.EffectShadowDistance);
                }
                else
                {
                    shadowDistanceSpin.IsDontCare = true;
                }
            }

            // 각도

            Hnc.Controls.Widgets.Slider shadowAngleSlider = 
            panel.Find("IDC_ShadowAngleSlider", true) as Hnc.Controls.Widgets.Slider;
            if (shadowAngleSlider != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowAngle))
                {
                    shadowAngleSlider.Value = effectSet.GetFloat(ParameterItem.EffectShadowAngle);
                }
                else
                {
                    shadowAngleSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin shadowAngleSpin = 
            panel.Find("IDC_ShadowAngleSpin", true) as Hnc.Controls.Widgets.Spin;
            if (shadowAngleSpin != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectShadowAngle))
                {
                    shadowAngleSpin.Value = effectSet.GetFloat(ParameterItem.EffectShadowAngle);
                }
                else
                {
                    shadowAngleSpin.IsDontCare = true;
                }
            }

            // The chart check runs only for the shape tab.
            if (isTextTab == false)
                ShapeUpdaterUtil.CheckChartSelect(widget);
        }


    }

    /// <summary>
    /// Fills the reflection detail panel from the reflection effect set; the size controls are
    /// disabled or enabled according to how the start and end alpha relate.
    /// </summary>
    class ReflectionEffectUpdater : HwpUpdater
    {
        /// <summary>
        /// Picks the text or shape reflection parameter type and gates the chart check; the
        /// constructor starts it at false.
        /// </summary>
        protected bool isTextTab;
        public ReflectionEffectUpdater()
        {
            isTextTab = false;
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            Linear panel = widget as Linear;
            if (panel == null)
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            // A null set means the selection has no reflection data to show.
            HncParameterSet effectSet = helper.GetEffectSet(
                (isTextTab) ? ParameterType.ParameterEffectReflectionText : ParameterType.ParameterEffectReflectionShape);
            
            // With no set, the number controls become don't-care and the sub panel is disabled
            // when it exists, and the method returns either way.
            if (effectSet == null)
            {
                if (widget.Find("IDC_ReflectionEffectSubPanel", true) != null)
                {
                    // donCare caption 내부 컨트롤 disable
                    DonCareMaker.Set(widget);

                    // disable
                    Hnc.Controls.Widgets.Widget subWidget = widget.Find(
                        "IDC_ReflectionEffectSubPanel", true) as Hnc.Controls.Widgets.Widget;
                    subWidget.IsEnabled = false;
                }

                return;
            }

            // subpanel을 enable 시킴
            if (widget.Find("IDC_ReflectionEffectSubPanel", true) != null)
            {
                Hnc.Controls.Widgets.Widget subWidget = widget.Find(
                    "IDC_ReflectionEffectSubPanel", true) as Hnc.Controls.Widgets.Widget;
                subWidget.IsEnabled = true;
            }
            
            // A set of a different kind returns here after the sub panel has already been enabled.
            if (effectSet.GetSetID() != ParameterId.EffectReflection)
                return;

            // 투명도

            Hnc.Controls.Widgets.Slider reflectionAlphaSlider = 
            panel.Find("IDC_ReflectionAlphaSlider", true) as Hnc.Controls.Widgets.Slider;
            if (reflectionAlphaSlider != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectReflectionAlpha))
                {
                    // Scaled by 100 for display, so a stored 0.4 shows as 40.
                    reflectionAlphaSlider.Value = effectSet.GetFloat(ParameterItem.EffectReflectionAlpha)*100;
                }
                else
                {
                    reflectionAlphaSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin reflectionAlphaSpin = 
            panel.Find("IDC_ReflectionAlphaSpin", true) as Hnc.Controls.Widgets.Spin;
            if (reflectionAlphaSpin != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectReflectionAlpha))
                {
                    reflectionAlphaSpin.Value = effectSet.GetFloat(ParameterItem.EffectReflectionAlpha)*100;
                }
                else
                {
                    reflectionAlphaSpin.IsDontCare = true;
                }
            }

            // 크기

            bool sizeEnable = false;
            float alpha;
            float endAlpha;

            // sizeEnable becomes true only when both alpha items exist and the end alpha equals
            // the start alpha or is exactly 0.5; the floats are compared for exact equality.
            if (effectSet.ItemExist(ParameterItem.EffectReflectionAlpha) &&
                effectSet.ItemExist(ParameterItem.EffectReflectionEndAlpha))
            {
                alpha = effectSet.GetFloat(ParameterItem.EffectReflectionAlpha);
                endAlpha = effectSet.GetFloat(ParameterItem.EffectReflectionEndAlpha);

                // Example: alpha 0.3 with end alpha 0.3, or with 0.5, sets it true, while alpha
                // 0.3 with end alpha 0.8 leaves it false.
                if (endAlpha == alpha || endAlpha == 0.5f)
                    sizeEnable = true;
            }

            Hnc.Controls.Widgets.Slider reflectionSizeSlider = 
            panel.Find("IDC_ReflectionSizeSlider", true) as Hnc.Controls.Widgets.Slider;
            if (reflectionSizeSlider != null)
            {
                // A true sizeEnable disables the size slider without writing a value. False
                // enables it and shows the size times 100, or marks it don't-care when the size
                // item is absent.
                if(sizeEnable)
                {
                    reflectionSizeSlider.IsEnabled = false;
                }
                else
                {
                    reflectionSizeSlider.IsEnabled = true;

                    if (effectSet.ItemExist(ParameterItem.EffectReflectionSize))
                        reflectionSizeSlider.Value = effectSet.GetFloat(ParameterItem.EffectReflectionSize) * 100;
                    else
                        reflectionSizeSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin reflectionSizeSpin = 
            panel.Find("IDC_ReflectionSizeSpin", true) as Hnc.Controls.Widgets.Spin;
            if (reflectionSizeSpin != null)
            {
                if(sizeEnable)
                {
                    // Follows the same sizeEnable rule as the slider, so both size controls share
                    // one enabled state.
                    reflectionSizeSpin.IsEnabled = false;
                }
                else
                {
                    reflectionSizeSpin.IsEnabled = true;

                    if(effectSet.ItemExist(ParameterItem.EffectReflectionSize))
                        reflectionSizeSpin.Value = effectSet.GetFloat(ParameterItem.EffectReflectionSize)*100;
                    else
                        reflectionSizeSpin.IsDontCare = true;
                }
            }

            // 거리
            
            Hnc.Controls.Widgets.Slider reflectionDistanceSlider = 
            panel.Find("IDC_ReflectionDistanceSlider", true) as Hnc.Controls.Widgets.Slider;
            if (reflectionDistanceSlider != null)
            {
                // Distance is looked up by the numeric item key 40964 and shown unscaled.
                if(effectSet.ItemExist(40964))
                {
                    reflectionDistanceSlider.Value = effectSet.GetFloat(40964);
                }
                else
                {
                    reflectionDistanceSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin reflectionDistanceSpin = 
            panel.Find("IDC_ReflectionDistanceSpin", true) as Hnc.Controls.Widgets.Spin;
            if (reflectionDistanceSpin != null)
            {
                if(effectSet.ItemExist(40964))
                {
                    reflectionDistanceSpin.Value = effectSet.GetFloat(40964);
                }
                else
                {
                    reflectionDistanceSpin.IsDontCare = true;
                }
            }

            // 흐림

            Hnc.Controls.Widgets.Slider reflectionBlurSlider = 
            panel.Find("IDC_ReflectionBlurSlider", true) as Hnc.Controls.Widgets.Slider;
            if (reflectionBlurSlider != null)
            {
                // Blur is looked up by the numeric item key 40962 and also shown unscaled.
                if(effectSet.ItemExist(40962))
                {
                    reflectionBlurSlider.Value = effectSet.GetFloat(40962);
                }
                else
                {
                    reflectionBlurSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin reflectionBlurSpin = 
            panel.Find("IDC_ReflectionBlurSpin", true) as Hnc.Controls.Widgets.Spin;
            if (reflectionBlurSpin != null)
            {
                if(effectSet.ItemExist(40962))
                {
                    reflectionBlurSpin.Value = effectSet.GetFloat(40962);
                }
                else
                {
                    reflectionBlurSpin.IsDontCare = true;
                }
            }

            // The chart check runs only for the shape tab.
            if (isTextTab == false)
                ShapeUpdaterUtil.CheckChartSelect(widget);
        }


    }

    /// <summary>
    /// Fills the glow detail panel (color, transparency and size) from the glow effect set of the
    /// current text or shape selection.
    /// </summary>
    class GlowEffectUpdater : HwpUpdater
    {
        /// <summary>
        /// Picks the text or shape glow parameter type and gates the chart check; the constructor
        /// starts it at false.
        /// </summary>
        protected bool isTextTab;
        public GlowEffectUpdater()
        {
            isTextTab = false; 
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            Linear panel = widget as Linear;
            if (panel == null)
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            HncParameterSet effectSet = helper.GetEffectSet(
                (isTextTab) ? ParameterType.ParameterEffectGlowText : ParameterType.ParameterEffectGlowShape);
            
            // With no glow set, the number controls become don't-care and the sub panel is
            // disabled when it exists; the method returns either way.
            if(effectSet == null)
            {
                if (widget.Find("IDC_GlowEffectSubPanel", true) != null)
                {
                    // donCare caption 내부 컨트롤 disable
                    DonCareMaker.Set(widget);

                    // disable
                    Hnc.Controls.Widgets.Widget subWidget = widget.Find(
                        "IDC_GlowEffectSubPanel", true) as Hnc.Controls.Widgets.Widget;
                    subWidget.IsEnabled = false;
                }

                return;
            }

            // subpanel을 enable 시킴
            if (widget.Find("IDC_GlowEffectSubPanel", true) != null)
            {
                Hnc.Controls.Widgets.Widget subWidget = widget.Find(
                    "IDC_GlowEffectSubPanel", true) as Hnc.Controls.Widgets.Widget;
                subWidget.IsEnabled = true;
            }

            // A set of another kind returns here, after the sub panel has been enabled.
            if (effectSet.GetSetID() != ParameterId.EffectGlow)
                return;

            // 색상

            Hnc.Controls.Widgets.ColorButton glowColorBtn = panel.Find("IDC_GlowColorButton", true) as Hnc.Controls.Widgets.ColorButton;
            if (glowColorBtn != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectGlowColor))
                {
                    HncParameterSet parameterSet = effectSet.GetItemSet(
                        ParameterItem.EffectGlowColor);
                
                    ColorInfo colorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(parameterSet);

                    // As with shadow color, the theme is converted and disposed so the glow color
                    // can resolve theme colors; with no theme, the scheme reference stays null.
                    HncParameterSet themeParameterSet = helper.GetParameterSet(
                        HwpAppModule.ParameterType.ParameterTheme, -1, -1);

                    ColorScheme colorScheme = null;

                    if (themeParameterSet != null)
                    {
                        colorScheme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(themeParameterSet);
                        themeParameterSet.Dispose();
                    }

                    colorInfo.ColorSchemeRef = colorScheme;

                    glowColorBtn.ColorInfo = colorInfo;
                }
                else
                {
                    glowColorBtn.ColorInfo = null;
                }
            }

            // 투명도

            Hnc.Controls.Widgets.Slider glowAlphaSlider = 
            panel.Find("IDC_GlowAlphaSlider", true) as Hnc.Controls.Widgets.Slider;
            if (glowAlphaSlider != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectGlowAlpha))
                {
                    // Scaled by 100 for display, so a stored 0.6 shows as 60.
                    glowAlphaSlider.Value = effectSet.GetFloat(ParameterItem.EffectGlowAlpha)*100;
                }
                else
                {
                    glowAlphaSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin glowAlphaSpin = 
            panel.Find("IDC_GlowAlphaSpin", true) as Hnc.Controls.Widgets.Spin;
            if (glowAlphaSpin != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectGlowAlpha))
                {
                    glowAlphaSpin.Value = effectSet.GetFloat(ParameterItem.EffectGlowAlpha)*100;
                }
                else
                {
                    glowAlphaSpin.IsDontCare = true;
                }
            }

            // 크기

            Hnc.Controls.Widgets.Slider glowSizeSlider = 
            panel.Find("IDC_GlowSizeSlider", true) as Hnc.Controls.Widgets.Slider;
            if (glowSizeSlider != null)
            {
                if (effectSet.ItemExist(ParameterItem.EffectGlowSize))
                {
                    // Glow size is shown as stored, unlike alpha.
                    glowSizeSlider.Value = effectSet.GetFloat(ParameterItem.EffectGlowSize);
                }
                else
                {
                    glowSizeSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin glowSizeSpin = 
            panel.Find("IDC_GlowSizeSpin", true) as Hnc.Controls.Widgets.Spin;
            if (glowSizeSpin != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectGlowSize))
                {
                    glowSizeSpin.Value = effectSet.GetFloat(ParameterItem.EffectGlowSize);
                }
                else
                {
                    glowSizeSpin.IsDontCare = true;
                }
            }

            // The chart check runs only for the shape tab.
            if (isTextTab == false)
                ShapeUpdaterUtil.CheckChartSelect(widget);
        }
    }

    /// <summary>
    /// Fills the soft-edge size controls from the shape soft-edge set; it has no text variant and
    /// runs the chart check on every update that gets past the early returns.
    /// </summary>
    class SoftEdgeEffectUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            Linear panel = widget as Linear;
            if (panel == null)
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            // Only the shape parameter type is requested, since there is no isTextTab flag here.
            HncParameterSet effectSet = helper.GetEffectSet(
                HwpAppModule.ParameterType.ParameterEffectSoftEdgeShape);
            // With no set, the number controls become don't-care and the sub panel is disabled
            // when it exists.
            if(effectSet == null)
            {
                if (widget.Find("IDC_SoftEdgeEffectSubPanel", true) != null)
                {
                    // donCare caption 내부 컨트롤 disable
                    DonCareMaker.Set(widget);

                    // disable
                    Hnc.Controls.Widgets.Widget subWidget = widget.Find(
                        "IDC_SoftEdgeEffectSubPanel", true) as Hnc.Controls.Widgets.Widget;
                    subWidget.IsEnabled = false;
                }
                return;
            }

            // subpanel을 enable 시킴
            if (widget.Find("IDC_SoftEdgeEffectSubPanel", true) != null)
            {
                Hnc.Controls.Widgets.Widget subWidget = widget.Find(
                    "IDC_SoftEdgeEffectSubPanel", true) as Hnc.Controls.Widgets.Widget;
                subWidget.IsEnabled = true;
            }

            // A set of another kind returns here, before any value is written.
            if (effectSet.GetSetID() != ParameterId.EffectSoftEdge)
                return;

            // 크기

            Hnc.Controls.Widgets.Slider softEdgeSizeSlider = 
            panel.Find("IDC_SoftEdgeSizeSlider", true) as Hnc.Controls.Widgets.Slider;
            if (softEdgeSizeSlider != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectSoftEdgeSize))
                {
                    // Size is shown as stored, with no scaling.
                    softEdgeSizeSlider.Value = effectSet.GetFloat(ParameterItem.EffectSoftEdgeSize);
                }
                else
                {
                    softEdgeSizeSlider.IsDontCare = true;
                }
            }

            Hnc.Controls.Widgets.Spin softEdgeSizeSpin = 
            panel.Find("IDC_SoftEdgeSizeSpin", true) as Hnc.Controls.Widgets.Spin;
            if (softEdgeSizeSpin != null)
            {
                if(effectSet.ItemExist(ParameterItem.EffectSoftEdgeSize))
                {
                    softEdgeSizeSpin.Value = effectSet.GetFloat(ParameterItem.EffectSoftEdgeSize);
                }
                else
                {
                    softEdgeSizeSpin.IsDontCare = true;
                }
            }

            // Runs only after a soft-edge set was read, since every earlier exit returns before
            // this line.
            ShapeUpdaterUtil.CheckChartSelect(widget);
        }
    }
}
