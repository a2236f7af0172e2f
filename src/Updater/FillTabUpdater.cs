/*
 * Reads the current document's brush settings through the active frame's UI helper and pushes them
 * into fill-dialog widgets: the fill-kind tab, solid colour and transparency, gradient stops and
 * angle, rotate-with-shape, and hatch colours. FillTabUpdater only picks a tab. BrushUpdater
 * supplies the brush parameter set and the recent-brush call that the solid, gradient and hatch
 * updaters share. Those updaters walk the same chain: current frame, UI helper, brush set, the
 * sub-set for one brush kind, then the widget's values. Each returns quietly once a link is
 * missing. Where a colour is shown, the document theme's colour scheme is attached to it so theme
 * colours display against that scheme.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncParameterSetModule;

using HwpAppModule;

using System.Windows;
using System.Diagnostics.Contracts;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// Selects and shows the tab of a fill tab widget that matches the current brush kind, with
    /// special handling when a chart is selected.
    /// </summary>
    class FillTabUpdater : HwpUpdater    // #COM_INTERFACE
    {
        /// <summary>
        /// When true, the brush type comes from the text brush (GetTextBrushType) and the chart
        /// branch is skipped; it starts false here.
        /// </summary>
        protected bool isTextTab = false;
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            // Only Tab widgets are handled, because the brush type is used directly as a child
            // index of the tab.
            Tab tabWidget = widget as Tab;
            if (tabWidget == null)
                return;

            HwpFrame _CurrentFrame = HwpFrameManager.Instance.Current;
            if (_CurrentFrame == null)
                return;

            HwpUIHelper _HwpUIHelper = _CurrentFrame.GetUIHelper();
            if (_HwpUIHelper == null)
                return;
            // 먼저 브러시 상태 가져오기
            int brushType = (isTextTab ? _HwpUIHelper.GetTextBrushType(false) : _HwpUIHelper.GetBrushType());

            // -1 means no brush type could be read, so the tab keeps whatever it was showing.
            if (brushType == -1)
            {
                return;
            }

            // 차트 브러시 속성일때
            if (isTextTab == false)
            {
                // With a chart selected (form is not -1), the child at index 5 is hidden. If the
                // chart brush is automatic, the selection is forced to index 6 in place of the
                // stored brush type.
                if (_HwpUIHelper.GetSelectedChartForm() != -1)
                {
                    tabWidget.Children[5].Visibility = AttrType.Visibility.Hide;
                    // 자동모드일때는 자동브러시로 보여줌
                    if (_HwpUIHelper.IsChartBrushAuto() == true)
                        brushType = 6;
                }
            }
            // The brush type is both the selected index and the child index, so brush type values
            // must line up with the tab order. For example, a type of 2 selects Children[2] and
            // also makes it visible, undoing any earlier hide.
            tabWidget.SelectedIndex = brushType;
            tabWidget.Children[(int)brushType].Visibility = AttrType.Visibility.Show;
        }

    };

    /// <summary>
    /// Base for the brush-kind updaters. Both virtual members look up the current frame and its UI
    /// helper on every call, so they yield null or do nothing when either is missing.
    /// </summary>
    class BrushUpdater : HwpUpdater
    {
        protected bool isTextTab = false;
        protected virtual HncParameterSet GetParameterSet()
        {
            HwpFrame _CurrentFrame = HwpFrameManager.Instance.Current;
            if (_CurrentFrame == null)
                return null;

            HwpUIHelper _HwpUIHelper = _CurrentFrame.GetUIHelper();
            if (_HwpUIHelper == null)
                return null;

            // Subclasses may override this to read a different brush set. The solid, gradient and
            // hatch updaters work on whatever it returns.
            HncParameterSet paramBrush = _HwpUIHelper.GetBrushSet(false);
            return paramBrush;
        }

        protected virtual void SetRecentBrush(HncParameterSet set)
        {
            HwpFrame _CurrentFrame = HwpFrameManager.Instance.Current;
            if (_CurrentFrame == null)
                return;

            HwpUIHelper _HwpUIHelper = _CurrentFrame.GetUIHelper();
            if (_HwpUIHelper == null)
                return;

            // Records the whole brush set, not just one brush kind, as the recent brush.
            _HwpUIHelper.SetRecentBrush(set, false);
        }

    }

    class SolidBrushUpdater : BrushUpdater    // #COM_INTERFACE
    {
        /// <summary>
        /// Handles one kind of widget per call: a number editor shows the solid fill's
        /// transparency, a ColorPicker is left alone, and a ColorButton shows the fill colour.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame _CurrentFrame = HwpFrameManager.Instance.Current;
            if (_CurrentFrame == null)
                return;

            HwpUIHelper _HwpUIHelper = _CurrentFrame.GetUIHelper();
            if (_HwpUIHelper == null)
                return;

            HncParameterSet paramBrush = GetParameterSet();

            if (paramBrush == null) return;

            // A brush with no solid part leaves the widget untouched.
            if (!paramBrush.ItemExist((int)PTPBrushItem.SolidBrush))
                return;


            HncParameterSet paramPTPBrush = paramBrush.GetItemSet((int)PTPBrushItem.SolidBrush);

            if (paramPTPBrush == null)
                return;


            // The type checks run top to bottom, so a widget that implements INumberEditable
            // always takes the transparency branch.
            if (widget is INumberEditable)
            {
                INumberEditable numberEditor = widget as INumberEditable;
                if (numberEditor != null)
                {
                    float color_alpha = 0f;

                    // The stored alpha is a fraction scaled by 100 for display; for example, 0.25
                    // shows as 25. A missing alpha marks the editor as don't-care instead of
                    // showing a number.
                    if (paramPTPBrush.ItemExist((int)PTPSolidBrushItem.ColorAlpha))
                    {
                        // 채우기 색의 투명도 표시 처리.
                        color_alpha = paramPTPBrush.GetFloat((int)PTPSolidBrushItem.ColorAlpha) * 100;
                        numberEditor.Value = color_alpha;
                    }
                    else
                    {
                        numberEditor.IsDontCare = true;
                    }
                }
            }
            else if (widget is ColorPicker)
            {
                return;
            }
            else if (widget is ColorButton)
            {
                ColorButton colorButton = widget as ColorButton;
                ColorInfo colorInfo = null;

                if (paramPTPBrush.ItemExist((int)PTPSolidBrushItem.Color))
                {
                    HncParameterSet paraColor = paramPTPBrush.GetItemSet((int)PTPSolidBrushItem.Color);

                    // A colour that cannot be converted leaves the button as it was.
                    colorInfo = ParameterSetUtil.ToColorInfo(paraColor);
                    if (colorInfo == null)
                        return;

                    // 현재 문서에 설정된 테마를 로컬로 읽어와서 테마 컬러인 경우 테마 정보를 설정한다.
                    HncParameterSet paramTheme = _HwpUIHelper.GetParameterSet(ParameterType.Theme, -1, -1);

                    ColorScheme colorScheme = null;
                    if (paramTheme != null)
                    {
                        colorScheme = ParameterSetUtil.ToColorScheme(paramTheme);
                        // Attaching the document theme's scheme lets a theme-based colour resolve
                        // against that theme.
                        colorInfo.ColorSchemeRef = colorScheme;
                    }

                    // A flag of -1 skips recording the recent brush; any other flag records it.
                    if (flag != -1)
                    {
                        SetRecentBrush(paramBrush);
                    }
                }

                // javascript에서 선택을 설정하면 이전에 선택된 색칠된 상태일 때, Check Mark를 설정하지 않는 현상 발생
                // 이를 Check Mark를 비활성화 하지 않도록 막음.
                colorButton.IsEventLock = true;
                // When the brush has no colour item, colorInfo is still null here and is assigned
                // as null to the button.
                colorButton.ColorInfo = colorInfo;
                colorButton.IsEventLock = false;

            }
        }

    }

    /// <summary>
    /// Declares no members of its own, so it behaves exactly as HwpUpdater.
    /// </summary>
    class FillPictureDlgUpdater : HwpUpdater
    {
    }

    class GradientBrushUpdater : BrushUpdater     // #COM_INTERFACE
    {

        /// <summary>
        /// Disables the widget rather than marking a mixed value; used when the gradient sub-set or
        /// its stops array is missing.
        /// </summary>
        private void SetDonCare(Widget widget)
        {
            if (widget == null)
                return;

            widget.IsEnabled = false;
        }

        /// <summary>
        /// Rebuilds the gradient panel from the brush's stops array. It fills the slider and sets
        /// the add and delete buttons by stop count. It lists the stops in the combo, then shows
        /// the selected stop's position, colour and transparency.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame _CurrentFrame = HwpFrameManager.Instance.Current;
            if (_CurrentFrame == null)
                return;

            HwpUIHelper _HwpUIHelper = _CurrentFrame.GetUIHelper();
            if (_HwpUIHelper == null)
                return;

            HncParameterSet paramBrush = GetParameterSet();

            if (paramBrush == null) return;

            // A brush with no gradient item returns with the widget untouched, while a null
            // sub-set or a missing stops array disables it.
            if (!paramBrush.ItemExist((int)PTPBrushItem.GradientBrush))
                return;


            HncParameterSet paramPTPBrush = paramBrush.GetItemSet((int)PTPBrushItem.GradientBrush);

            if (paramPTPBrush == null)
            {
                SetDonCare(widget);
                return;
            }

            if (!paramPTPBrush.ItemExist((int)PTPGradientBrushItem.StopsDataArray))
            {
                SetDonCare(widget);
                return;
            }

            HncParameterArray arrParamStopsData = paramPTPBrush.GetItemArray((int)PTPGradientBrushItem.StopsDataArray);
            int nStopsNumber = arrParamStopsData.GetCount();
            // The array has one slot per stop. A stop whose colour cannot be converted leaves its
            // slot null.
            GradientStopData[] gradientStopsData = new GradientStopData[nStopsNumber];


            for (int j = 0; j < nStopsNumber; j++)
            {
                HncParameterSet paramStopsData = arrParamStopsData.GetItemSet(j);

                // Position is kept as a fraction and shown later scaled by 100; alpha is scaled by
                // 100 here, so 0.5 becomes 50.
                float pos = paramStopsData.GetFloat((int)PTPGradientBrushItem.StopsDatas.Position);
                float alpha = paramStopsData.GetFloat((int)PTPGradientBrushItem.StopsDatas.Alpha) * 100f;

                HncParameterSet paraColor = paramStopsData.GetItemSet((int)PTPGradientBrushItem.StopsDatas.Color);

                ColorInfo colorInfo = ParameterSetUtil.ToColorInfo(paraColor);

                // 현재 문서에 설정된 테마를 로컬로 읽어와서 테마 컬러인 경우 테마 정보를 설정한다.
                HncParameterSet paramTheme = _HwpUIHelper.GetParameterSet(ParameterType.Theme, -1, -1);

                ColorScheme colorScheme = null;
                if (paramTheme != null)
                {
                    colorScheme = ParameterSetUtil.ToColorScheme(paramTheme);
                    paramTheme.Dispose();
                }


                if (colorInfo != null)
                {
                    colorInfo.ColorSchemeRef = colorScheme;
                    GradientStopData report = new GradientStopData(colorInfo, pos);
                    gradientStopsData[j] = report;
                    gradientStopsData[j].Alpha = alpha;
                }
            }

            // Child controls are looked up by id under the given widget; any that are not found
            // are skipped.
            GradationSlider slider = widget.Find("IDC_GradationSlider", true) as GradationSlider;

            if (slider != null)
            {
                slider.SetGradientStopsData(gradientStopsData);
            }

            Button btn = widget.Find("IDC_GradationAddStop", true) as Button;
            if (btn != null)
            {
                // Adding stays enabled only while there are fewer stops than the slider's maximum.
                // For example, with a maximum of 10, ten stops disable it.
                if (slider.MaxGradientStops <= nStopsNumber)
                    btn.IsEnabled = false;
                else
                    btn.IsEnabled = true;
            }

            Button btnDel = widget.Find("IDC_GradationDeleteStop", true) as Button;
            if (btnDel != null)
            {
                // Deleting is disabled once the count is at or below the slider's minimum, so the
                // gradient never drops below that many stops.
                if (nStopsNumber <= slider.MinGradientStops)
                    btnDel.IsEnabled = false;
                else
                    btnDel.IsEnabled = true;
            }


            int nSelectedGradientStopIndex = 0;

            Combo combo = widget.Find("IDC_GradationStopsCombo", true) as Combo;

            if (combo != null)
            {
                // The slider's current stop is kept as the combo selection when it is within
                // range; otherwise the first stop is selected.
                nSelectedGradientStopIndex = slider.GetSelectedGradientStopIndex();

                string stopsString = HwpApp.StringManager.GetString("IDS_GradientStops", false);

                combo.RemoveAll();

                for (int i = 0; i < nStopsNumber; i++)
                {
                    // Items are labelled with the localised prefix and a 1-based number, with the
                    // 0-based index as data. For example, stop 0 becomes prefix + "1".
                    combo.AddItem(new Data(stopsString + (i + 1), null, i));
                }

                if (nSelectedGradientStopIndex >= 0 && nSelectedGradientStopIndex < nStopsNumber)
                {
                    combo.SelectedIndex = nSelectedGradientStopIndex;
                }
                else
                {
                    combo.SelectedIndex = 0;
                }
            }

            // A stop whose colour could not be converted has no entry to show.
            if (combo != null && gradientStopsData[combo.SelectedIndex] == null)
                return;

            // From here on, every per-stop control reads the stop chosen in the combo.
            Spin spin = widget.Find("IDC_GradationPosition", true) as Spin;

            // The stop's fractional offset is shown as a percentage; for example, 0.3 shows as 30.
            if (spin != null)
            { spin.Value = gradientStopsData[combo.SelectedIndex].Offset * 100; }

            ColorButton colorButton = widget.Find("IDC_GradationStopColor", true) as ColorButton;
            if (colorButton != null)
            {
                // A new ColorInfo is built from the stop's colour and its alpha effect removed, so
                // the button shows the colour alone while the transparency slider and spin show
                // the alpha.
                ColorInfo setColorInfo = new ColorInfo(gradientStopsData[combo.SelectedIndex].ColorInfo);
                if (setColorInfo.ColorEffect != null)
                    setColorInfo.ColorEffect.Remove(ColorEffectType.Alpha);

                colorButton.ColorInfo = setColorInfo;
            }

            ColorPicker colorPicker = widget.Find("IDC_GradationStopColorPicker", true) as ColorPicker;
            if (colorPicker != null)
            {
                // Same alpha removal as for the colour button, applied to the picker's current
                // colour.
                ColorInfo setColorInfo = new ColorInfo(gradientStopsData[combo.SelectedIndex].ColorInfo);
                if (setColorInfo.ColorEffect != null)
                    setColorInfo.ColorEffect.Remove(ColorEffectType.Alpha);

                colorPicker.CurrentColor = setColorInfo;
            }


            // The slider and the spin both receive the stop's alpha, already scaled to 0–100 in
            // the loop above. The brush is then recorded as recent whatever the flag is, unlike
            // the solid updater.
            INumberEditable sliderAlpha = widget.Find("IDC_GradientStopTransparencySlider", true) as INumberEditable;
            if (sliderAlpha != null)
                sliderAlpha.Value = gradientStopsData[combo.SelectedIndex].Alpha;

            INumberEditable spinAlpha = widget.Find("IDC_GradientStopTransparencySpin", true) as INumberEditable;
            if (spinAlpha != null)
                spinAlpha.Value = gradientStopsData[combo.SelectedIndex].Alpha;

            // 최근 목록에 추가.
            SetRecentBrush(paramBrush);

        }
    };

    class GradientBrushAngleUpdater : BrushUpdater    // #COM_INTERFACE
    {
        /// <summary>
        /// Shows the gradient angle in a Spin only while the rotation mode is 0; any other mode
        /// disables the spin.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HncParameterSet paramBrush = GetParameterSet();

            if (paramBrush == null) return;

            if (!paramBrush.ItemExist((int)PTPBrushItem.GradientBrush))
                return;

            HncParameterSet paramPTPBrush = paramBrush.GetItemSet((int)PTPBrushItem.GradientBrush);

            if (paramPTPBrush == null)
                return;

            int nRotation = paramPTPBrush.GetInt((int)PTPGradientBrushItem.Rotation);

            if (widget is Spin)
            {
                Spin spin = widget as Spin;

                if (spin != null && nRotation == 0)
                {
                    float rotatedDegree = 0f;
                    // A missing RotationDegree item shows 0 degrees.
                    if (paramPTPBrush.ItemExist((int)PTPGradientBrushItem.RotationDegree))
                        rotatedDegree = paramPTPBrush.GetFloat((int)PTPGradientBrushItem.RotationDegree);
                    spin.Value = rotatedDegree;
                }
                else
                {
                    spin.IsEnabled = false;
                }
            }
        }

    };

    class GradientBrushRotateWithShapeUpdater : BrushUpdater    // #COM_INTERFACE
    {
        /// <summary>
        /// Drives the rotate-with-shape Check from the gradient's rotation mode and its
        /// RotateWithShape flag.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HncParameterSet paramBrush = GetParameterSet();

            if (paramBrush == null) return;


            if (!paramBrush.ItemExist((int)PTPBrushItem.GradientBrush))
                return;

            HncParameterSet paramPTPBrush = paramBrush.GetItemSet((int)PTPBrushItem.GradientBrush);

            if (paramPTPBrush == null)
                return;


            // The rotation mode defaults to 0 when the item is absent, which keeps the check
            // editable.
            int nRotation = 0;

            if (paramPTPBrush.ItemExist((int)PTPGradientBrushItem.Rotation))
                nRotation = paramPTPBrush.GetInt((int)PTPGradientBrushItem.Rotation);

            if (widget is Check)
            {
                Check check = widget as Check;

                if (check != null)
                {
                    // Mode 3 disables the check. Otherwise the check is re-enabled, because an
                    // earlier update may have disabled it, and it is ticked only when
                    // RotateWithShape equals 1.
                    if (nRotation == 3)
                    { check.IsEnabled = false; }
                    else
                    {
                        int decision = paramPTPBrush.GetInt((int)PTPGradientBrushItem.RotateWithShape);
                        check.IsChecked = ((decision == 1) ? true : false);
                        check.IsEnabled = true;
                    }
                }
            }
        }
    }

    class HatchBrushUpdater : BrushUpdater       // #COM_INTERFACE
    {
        /// <summary>
        /// Fills the hatch controls from the hatch part of the brush: foreground and background
        /// colours, each with a transparency slider and spin. The brush is then recorded as recent.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame _CurrentFrame = HwpFrameManager.Instance.Current;
            if (_CurrentFrame == null)
                return;

            HwpUIHelper _HwpUIHelper = _CurrentFrame.GetUIHelper();
            if (_HwpUIHelper == null)
                return;

            HncParameterSet paramBrush = null;

            // 글자 모양 브러시인지 도형 브러시인지를 판단해서 얻어와야 한다.
            if (isTextTab == true)
                paramBrush = _HwpUIHelper.GetParameterSet(ParameterType.TextBrushPattern, -1, -1);
            else
                paramBrush = GetParameterSet();

            if (paramBrush == null) return;


            if (paramBrush.ItemExist((int)PTPBrushItem.HatchBrush) == false)
                return;


            HncParameterSet paramPTPBrush = paramBrush.GetItemSet((int)PTPBrushItem.HatchBrush);

            if (paramPTPBrush == null)
                return;

            // Without the hatch style button, nothing on this panel is updated.
            Button btnPreSet = widget.Find("IDC_HatchStyleButton", true) as Button;
            if (btnPreSet == null)
                return;

            if (paramPTPBrush.ItemExist((int)PTPHatchDlg.HatchDlg_Style) == true)
            {
                UInt32 selected_style = paramPTPBrush.GetUInt((int)PTPHatchDlg.HatchDlg_Style);
            }

            // The foreground colour button is also required. The background controls and all
            // transparency controls are optional and skipped when absent.
            ColorButton colorButton = widget.Find("IDC_ForegroundColorButton", true) as ColorButton;
                if (colorButton == null)
                return;


            // 전경색 칼라
            if (paramPTPBrush.ItemExist((int)PTPHatchDlg.HatchDlg_FGcolor) == true)
            {
                HncParameterSet param = paramPTPBrush.GetItemSet((int)PTPHatchDlg.HatchDlg_FGcolor);

                // If the colour cannot be converted, the button keeps its previous colour.
                ColorInfo colorInfo = ParameterSetUtil.ToColorInfo(param);

                // 현재 문서에 설정된 테마를 로컬로 읽어와서 테마 컬러인 경우 테마 정보를 설정한다.
                HncParameterSet paramTheme = _HwpUIHelper.GetParameterSet(ParameterType.Theme, -1, -1);

                ColorScheme colorScheme = null;
                if (paramTheme != null)
                {
                    colorScheme = ParameterSetUtil.ToColorScheme(paramTheme);
                    paramTheme.Dispose();
                }

                if (colorInfo != null)
                {
                    colorInfo.ColorSchemeRef = colorScheme;
                    colorButton.ColorInfo = colorInfo;
                }

            }

            // 전경색 투명도
            if (paramPTPBrush.ItemExist((int)PTPHatchDlg.HatchDlg_FGalpha) == true)
            {
                // Alpha is stored as a fraction and shown scaled by 100 in both the slider and the
                // spin; for example, 0.4 shows as 40.
                float transparency = paramPTPBrush.GetFloat((int)PTPHatchDlg.HatchDlg_FGalpha) * 100;
                INumberEditable transSlider = widget.Find("IDC_ForegroundAlphaSlider", true) as INumberEditable;

                if (transSlider != null)
                {
                    transSlider.Value = transparency;
                }

                INumberEditable transSpin = widget.Find("IDC_ForegroundAlphaSpin", true) as INumberEditable;
                if (transSpin != null)
                {
                    transSpin.Value = transparency;
                }
            }

            // BG색 칼라
            ColorButton colorButton2 = widget.Find("IDC_BackgroundColorButton", true) as ColorButton;
            // The background colour is set only when the item and its button both exist. The theme
            // is read again here, separately from the foreground.
            if (paramPTPBrush.ItemExist((int)PTPHatchDlg.HatchDlg_BGcolor) == true && colorButton2 != null)
            {
                HncParameterSet param = paramPTPBrush.GetItemSet((int)PTPHatchDlg.HatchDlg_BGcolor);

                ColorInfo colorInfo = ParameterSetUtil.ToColorInfo(param);

                // 현재 문서에 설정된 테마를 로컬로 읽어와서 테마 컬러인 경우 테마 정보를 설정한다.
                HncParameterSet paramTheme = _HwpUIHelper.GetParameterSet(ParameterType.Theme, -1, -1);

                ColorScheme colorScheme = null;
                if (paramTheme != null)
                {
                    colorScheme = ParameterSetUtil.ToColorScheme(paramTheme);
                    paramTheme.Dispose();
                }

                if (colorInfo != null)
                {
                    colorInfo.ColorSchemeRef = colorScheme;
                    colorButton2.ColorInfo = colorInfo;
                }

            }

            // BG 투명도
            if (paramPTPBrush.ItemExist((int)PTPHatchDlg.HatchDlg_BGalpha) == true)
            {
                // The background transparency uses the same ×100 scaling as the foreground.
                float transparency = paramPTPBrush.GetFloat((int)PTPHatchDlg.HatchDlg_BGalpha) * 100;
                INumberEditable transSlider = widget.Find("IDC_BackgroundAlphaSlider", true) as INumberEditable;

                if (transSlider != null)
                {
                    transSlider.Value = transparency;
                }

                INumberEditable transSpin = widget.Find("IDC_BackgroundAlphaSpin", true) as INumberEditable;
                if (transSpin != null)
                {
                    transSpin.Value = transparency;
                }
            }

            // 최근 목록에 추가.
            SetRecentBrush(paramBrush);
        }
    };
}
