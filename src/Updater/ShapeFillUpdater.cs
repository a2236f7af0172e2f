/*
 * Adapts the shape fill updaters to the text fill tab. Each subclass sets the inherited isTextTab
 * flag in its constructor, and some also override GetParameterSet so the base logic reads the
 * current font's brush instead of a shape brush. The two hatch color pickers bind their base
 * picker to the current hatch fill and bottom fill color parameters.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using HwpAppModule;
using HncParameterSetModule;


namespace Hwp.Updater
{
    /// <summary>
    /// Adds only the text flag; all tab logic comes from FillTabUpdater.
    /// </summary>
    class TextFillTabUpdater : FillTabUpdater
    {
        public TextFillTabUpdater()
        {
            isTextTab = true;
        }
    }

    class TextFillSolidBrushUpdater : SolidBrushUpdater
    {
        public TextFillSolidBrushUpdater()
        {
            isTextTab = true;
        }

        /// <summary>
        /// Returns null when no frame or helper is current; otherwise it returns the helper's text
        /// brush set, requested with false.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet GetParameterSet()
        {
            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return null;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSetModule.HncParameterSet paramSet = helper.GetTextBrushSet(false);
            return paramSet;
        }
    }

    class TextFillGradientBrushUpdater : GradientBrushUpdater
    {
        public TextFillGradientBrushUpdater()
        {
            isTextTab = true;
        }

        /// <summary>
        /// Reads the current font brush and returns null unless it carries the gradient
        /// rotate-with-shape item, so a brush without that item is treated as having no gradient
        /// data.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet GetParameterSet()
        {
            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return null;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSetModule.HncParameterSet paramSet = helper.GetParameterSet(HwpAppModule.ParameterType.ParameterCurrentFontBrush, -1, -1);
            if (paramSet == null)
                return null;

            if (!paramSet.ItemExist(ParameterItem.GradientIsRotateFillWithShape))
                return null;

            return paramSet;
        }
    }

    class TextFillGradientBrushAngleUpdater : GradientBrushAngleUpdater
    {
        public TextFillGradientBrushAngleUpdater()
        {
            isTextTab = true;
        }

        /// <summary>
        /// Uses the same lookup as the gradient brush updater, so the angle controls and the
        /// gradient controls accept and reject the same sets.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet GetParameterSet()
        {
            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return null;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSetModule.HncParameterSet paramSet = helper.GetParameterSet(HwpAppModule.ParameterType.ParameterCurrentFontBrush, -1, -1);
            if (paramSet == null)
                return null;

            if (!paramSet.ItemExist(ParameterItem.GradientIsRotateFillWithShape))
                return null;

            return paramSet;
        }
    }

    class TextFillHatchBrushUpdater : HatchBrushUpdater
    {
        public TextFillHatchBrushUpdater()
        {
            isTextTab = true;
        }
    }

    /// <summary>
    /// Binds the base color picker to the current hatch fill color.
    /// </summary>
    class TextHatchForegroundColorListUpdater : HwpColorPickerUpdater
    {
        public TextHatchForegroundColorListUpdater()
            : base(HwpAppModule.ParameterType.ParameterCurrentHatchFillColor)
        { }
    }

    /// <summary>
    /// Binds the base color picker to the current hatch bottom fill color.
    /// </summary>
    class TextHatchBackgroundColorListUpdater : HwpColorPickerUpdater
    {
        public TextHatchBackgroundColorListUpdater()
            : base(HwpAppModule.ParameterType.ParameterCurrentHatchBottomFillColor)
        { }
    }

    class TextFillImageBrushUpdater : ImageBrushUpdater
    {
        public TextFillImageBrushUpdater()
        {
            isTextTab = true;
        }
    }
}
