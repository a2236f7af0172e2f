/*
 * Adapts the outline updaters to the text tab. One updater picks the outline tab page from the
 * text brush type, one reads the text outline brush set, and one binds a color picker to the
 * current font gradient border parameter.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.AttrType;
using HwpAppModule;
using Hnc.Foundation;
using HncParameterSetModule;

namespace Hwp.Updater
{
    class TextOutlineTabUpdater : HwpUpdater
    {
        /// <summary>
        /// The brush type doubles as a child index, so 1 shows and selects the second page, while
        /// -1 leaves the tab unchanged.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            Tab tab = widget as Tab;
            if (tab == null)
                return;

            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return;

            int brushType = helper.GetTextBrushType(true);
            if (brushType == -1)
                return;

            tab.Children[brushType].Visibility = Visibility.Visible;
            tab.SelectedIndex = brushType;
        }
    }

    class TextOutlineSolidBrushUpdater : OutlineSolidBrushUpdater
    {
        public TextOutlineSolidBrushUpdater()
        {
            isTextTab = true;
        }

        /// <summary>
        /// The constructor sets isTextTab, so the text brush set is read unless the flag is
        /// changed; a set without the BrushIsMyLine item yields null.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet GetParameterSet()
        {
            HwpFrame frm = HwpFrameManager.Instance.Current;
            if (frm == null)
                return null;

            HwpUIHelper helper = frm.GetUIHelper();
            if (helper == null)
                return null;

            HncParameterSetModule.HncParameterSet paramSet = null;

            if (isTextTab)
                paramSet = helper.GetTextBrushSet(true);
            else
                paramSet = helper.GetBrushSet(true);

            if (paramSet == null)
                return null;

            if (!paramSet.ItemExist(ParameterItem.BrushIsMyLine))
                return null;

            return paramSet;
        }
    }

    /// <summary>
    /// Binds the base color picker to the current font gradient border parameter.
    /// </summary>
    class TextOutlineGradientStopColorPickerUpdater : HwpColorPickerUpdater
    {
        public TextOutlineGradientStopColorPickerUpdater()
            : base(HwpAppModule.ParameterType.ParameterCurrentFontGradBorder)
        { }
    }
}
