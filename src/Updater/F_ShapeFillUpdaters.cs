/*
 * Drives the fill and outline controls of the shape property UI from the current frame's UI
 * helper. Each list updater reads the current frame from HwpFrameManager and asks its HwpUIHelper
 * for an index. If either the frame or the helper is missing, it returns -1, so no item shows as
 * selected. The color buttons and pickers only bind a ParameterType for their base class to use.
 * The owner-drawn lists fix their item count and thumbnail size, and build captions from string
 * resource keys looked up through HwpApp.StringManager.
 */
using HwpAppModule;
using System.Collections.Generic;
using HwpEngineWrapper;

namespace Hwp.Updater
{
    /// 도형의 채우기 영역 업데이터
    
    internal class ShapeFillZoneUpdater : HwpUpdater
    {
        /// <summary>
        /// Shows the fill zone only while the helper reports that a brush can be applied, and
        /// collapses it otherwise; with no current frame or helper, the widget's visibility is left
        /// unchanged.
        /// </summary>
        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
                return;

            bool isValid = uiHelper.IsEnableBrush();
            widget.Visibility = isValid ? Hnc.Controls.AttrType.Visibility.Visible : Hnc.Controls.AttrType.Visibility.Collapsed;
        }
    }

    /// 개체 선 없음 상태 업데이터
    
    internal class ShapeOutlineEmptyUpdater : HwpCheckableUpdater { }

    /// <summary>
    /// The outline color button and the picker below both pass ParameterType.LineColor to their
    /// base classes.
    /// </summary>
    internal class ShapeOutlineColorUpdater : HwpColorButtonUpdater
    {
        public ShapeOutlineColorUpdater()
            : base(ParameterType.LineColor)
        {
        }
    }

    internal class ShapeOutlineColorListUpdater : HwpColorPickerUpdater
    {
        public ShapeOutlineColorListUpdater()
            : base(ParameterType.LineColor)
        {
        }
    }

    /// 개체 선 종류 목록 업데이터
    
    internal class ShapeDashStyleListUpdater : HwpSelectEditableUpdater
    {
        /// <summary>
        /// The selection mirrors the helper's dash-style index for the current selection.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            return uiHelper.GetDashStyleIndex();
        }
    }

    /// 개체 선 굵기 목록 업데이터
    
    internal class ShapePenWidthStyleListUpdater : HwpSelectEditableUpdater
    {
        /// <summary>
        /// The selection mirrors the helper's line-thickness index.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            return uiHelper.GetThicknessIndex();
        }
    }

    /// 화살표 모양 업데이터
    
    internal class ArrowStyleUIUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Sets the action id this updater reports on; the value is fixed here.
        /// </summary>
        protected override void OnInitActionId()
        {
            ActionId = 53779;
        }
    }

    /// 화살표 모양 목록 업데이터
    
    internal class ArrowStyleListUpdater : HwpSelectEditableUpdater
    {
        /// <summary>
        /// The selection mirrors the helper's arrow-info index.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            return uiHelper.GetArrowInfoIndex();
        }
    }

    internal class ShapeOutlineOptionDlgUpdater : HwpUpdater { }

    internal class ArrowOptionDlgUpdater : HwpUpdater { }

    /// 개체 채우기 없음 상태 업데이터
    
    internal class ShapeFillEmptyUpdater : HwpCheckableUpdater { }

    /// <summary>
    /// The fill color button and picker both pass ParameterType.FillColor; the hatch background
    /// picker further down binds it too.
    /// </summary>
    internal class ShapeFillColorUpdater : HwpColorButtonUpdater
    {
        public ShapeFillColorUpdater()
            : base(ParameterType.FillColor)
        {
        }
    }

    internal class ShapeFillColorListUpdater : HwpColorPickerUpdater
    {
        public ShapeFillColorListUpdater()
            : base(ParameterType.FillColor)
        {
        }
    }

    /// 채우기 그라데이션 모양의 갱신 업데이터
    
    internal class FillGradationListUpdater : HwpListOwnerDrawUpdater
    {
        #region << Life Cycle >>
        /// <summary>
        /// Thumbnails in this gallery are drawn at 42 by 42.
        /// </summary>
        public FillGradationListUpdater()
        {
            ImageWidth = 42;
            ImageHeight = 42;
        }
        #endregion
        #region << WidgetUpdateBase >>
        #region << Protected >>
        /// <summary>
        /// There are 18 presets, matching the 18 caption keys in OnGetDrawItemCaption.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            return 18;
        }
        /// <summary>
        /// Maps the widget id to a gallery group: IDC_Bright is group 0 and IDC_Dark is group 1;
        /// null or any other id falls back to group 0.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            if (id == null)
                return 0;

            if (id.Equals("IDC_Bright"))
                return 0;
            else if (id.Equals("IDC_Dark"))
                return 1;

            return 0;
        }
        /// <summary>
        /// Shows the current gradient only in the gallery of its own group.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            KeyValuePair<int, bool> gradientBrushIndex = uiHelper.GetGradientBrushIndex(ParameterType.FillGradation);
            // The helper's flag picks the group: true means group 0 (IDC_Bright) and false means
            // group 1 (IDC_Dark). For example, a result of (5, false) makes the IDC_Dark list
            // select item 5, while IDC_Bright gets -1.
            int groupIndex = gradientBrushIndex.Value ? 0 : 1;
            int itemIndex = gradientBrushIndex.Key;

            if (groupIndex == OnGetGroupIndex(id))
                return itemIndex;

            return -1;
        }

        /// <summary>
        /// Both groups share one caption table, so groupIndex is not used; an index outside 0..17
        /// yields an empty caption instead of an exception.
        /// </summary>
        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            string[] captionList = {"IDS_LinearUpperLeft", "IDS_LinearUpperRight", "IDS_LinearTop", "IDS_LinearLeft",
                                    "IDS_LinearLowerLeft", "IDS_LinearLowerRight", "IDS_LinearBottom", "IDS_LinearRight",
                                    "IDS_RadarLowerRight", "IDS_RadarLowerLeft", "IDS_RectanglesLowerRight", "IDS_RectanglesLowerLeft",
                                    "IDS_RadarUpperRight", "IDS_RadarUpperLeft", "IDS_RectanglesUpperRight", "IDS_RectanglesUpperLeft",
                                    "IDS_RadarCenter", "IDS_RectanglesCenter"};

            if (itemIndex < 0 || itemIndex >= captionList.Length)
                return "";

            return HwpApp.StringManager.GetString(captionList[itemIndex], false);
        }
        #endregion
        #endregion
    }

    /// 채우기 그라데이션 방향 목록 업데이터
    
    internal class GradationDirectionListUpdater : FillGradationListUpdater
    {
        #region << WidgetUpdateBase >>
        #region << Protected >>
        /// <summary>
        /// Unlike the base gallery, the direction list ignores the group flag and selects the
        /// helper's gradient index whatever group it reports.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            // 현재 선택된 gradation 방향 section index를 구하여 return한다.
            return uiHelper.GetGradientBrushIndex(ParameterType.FillGradation).Key;
        }

        /// <summary>
        /// The item count comes from the helper instead of the fixed 18; -1 is returned when no
        /// frame or helper is available.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            return uiHelper.GetGradientBrushCount();
        }
        #endregion
        #endregion
    }

    /// 채우기 질감 목록 업데이터
    
    internal class FillTextureListUpdater : HwpSelectEditableUpdater
    {
        /// <summary>
        /// No texture is ever shown as selected.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }

    /// 채우기 무늬 목록 업데이터
    
    internal class FillHatchListUpdater : HwpListOwnerDrawUpdater
    {
        #region << Life Cycle >>
        /// <summary>
        /// Hatch thumbnails are 42 by 42, like the gradient gallery.
        /// </summary>
        public FillHatchListUpdater()
        {
            ImageWidth = 42;
            ImageHeight = 42;
        }
        #endregion
        #region << WidgetUpdateBase >>
        #region << Protected >>
        /// <summary>
        /// There are 48 hatch patterns, all in group 0.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            return 48;
        }
        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            // The selection mirrors the helper's hatch-brush index.
            return uiHelper.GetHatchBrushIndex();
        }
        /// <summary>
        /// Caption keys are one-based: item 0 reads SHAPE_IDS_HATCH_1 and item 47 reads
        /// SHAPE_IDS_HATCH_48.
        /// </summary>
        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            string key = string.Format("SHAPE_IDS_HATCH_{0}", itemIndex + 1);
            return HwpApp.StringManager.GetString(key, false);
        }
        #endregion
        #endregion
    }

    /// 채우기 무늬 색 업데이터
    
    internal class HatchForegroundColorListUpdater : HwpColorPickerUpdater
    {
        /// <summary>
        /// Binds the hatch pattern color; the background picker binds the fill color.
        /// </summary>
        public HatchForegroundColorListUpdater()
            : base(ParameterType.ParameterCurrentHatchFillColor)
        {
        }
    }

    /// 채우기 무늬 배경 색 업데이터
    
    internal class HatchBackgroundColorListUpdater : HwpColorPickerUpdater
    {
        /// <summary>
        /// The hatch pattern's background shares the plain fill-color parameter.
        /// </summary>
        public HatchBackgroundColorListUpdater()
            : base(ParameterType.FillColor)
        {
        }
    }
}
