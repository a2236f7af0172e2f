/*
 * Shows on a ColorButton the color held in the global parameter set of the type given at
 * construction, linked to the document's color scheme. OnUpdate stops without changes if the
 * widget is null or not a ColorButton, or if there is no current frame or UI helper.
 */
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Office.Util;

namespace Hwp.Updater
{
    class HwpColorButtonUpdater : HwpUpdater
    {
        ParameterType parameterType;
        public HwpColorButtonUpdater(ParameterType parameterType)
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

            ColorButton colorButton = null;

            if (widget is ColorButton)
                colorButton = widget as ColorButton;

            if (colorButton == null)
                return;

            // Update 아이템 표시
            HncParameterSet hncParams = helper.GetGlobalParameterSet(parameterType);
            ColorInfo colorInfo = ParameterSetUtil.ToColorInfo(hncParams);

            HncParameterSet colorSchemeParams
                = helper.GetParameterSet(ParameterType.ColorScheme, -1, -1);
            // The color scheme set is linked to the color info only when both exist. It is
            // disposed once converted, so only the converted ColorScheme is kept.
            if (colorSchemeParams != null)
            {
                ColorScheme colorScheme = ParameterSetUtil.ToColorScheme(colorSchemeParams);
                if (colorInfo != null)
                    colorInfo.ColorSchemeRef = colorScheme;
                colorSchemeParams.Dispose();
            }

            // This is assigned even when the conversion gave null, so the button can receive a
            // null color.
            colorButton.ColorInfo = colorInfo;
        }
    }
}
