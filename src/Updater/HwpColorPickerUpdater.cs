/*
 * Fills a ColorPicker from the current frame in a fixed order: first the OnSetColorButton hook
 * (empty here), then the app's recent colors, then the document color scheme, then the current
 * color. OnGetColorInfo reads the parameter set of the type given at construction, converts it and
 * disposes the set afterwards. Subclasses may override either hook. Every step is skipped when the
 * widget is not a ColorPicker or there is no current frame or UI helper.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Office.Util;
using Hnc.Controls.Views;
using System.Windows;

namespace Hwp.Updater
{
    class HwpColorPickerUpdater : HwpUpdater
    {
        ParameterType parameterType;
        public HwpColorPickerUpdater(ParameterType parameterType)
        {
            this.parameterType = parameterType;
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current; 
            if (hwpFrame == null)
                return;

            HwpUIHelper helper = hwpFrame.GetUIHelper();
            if (helper == null)
                return;

            ColorPicker colorPicker = widget as ColorPicker;
            if (colorPicker == null)
                return;
            
            OnSetColorButton(colorPicker);

            // Recent colors are looked up by the application name from the path manager.
            colorPicker.RecentColors = HwpApp.RecentManager.GetColors(HwpApp.PathManager.AppName);

            HncParameterSet colorSchemeParams = helper.GetParameterSet(ParameterType.ColorScheme, -1, -1);
            if (colorSchemeParams != null)
            {
                ColorScheme colorScheme = ParameterSetUtil.ToColorScheme(colorSchemeParams);
                colorPicker.ColorScheme = colorScheme;
                colorSchemeParams.Dispose();
            }

            // This runs after the scheme is set, so the current color can be linked to the
            // picker's scheme. If no scheme set was found, the color links to whatever scheme the
            // picker already held.
            ColorInfo currentColor = OnGetColorInfo();
            if (currentColor != null)
            {
                colorPicker.CurrentColor = currentColor;
                currentColor.ColorSchemeRef = colorPicker.ColorScheme;
            }
        }

        protected virtual ColorInfo OnGetColorInfo()
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return null;

            HwpUIHelper helper = hwpFrame.GetUIHelper();
            if (helper == null)
                return null;

            ColorInfo colorInfo = null;
            HncParameterSet hncParams = helper.GetParameterSet(parameterType, -1, -1);
            if (hncParams != null)
            {
                colorInfo = ParameterSetUtil.ToColorInfo(hncParams);
                hncParams.Dispose();
            }
            return colorInfo;
        }

        protected virtual void OnSetColorButton(ColorPicker colorPicker)
        {
        }
    }
}
