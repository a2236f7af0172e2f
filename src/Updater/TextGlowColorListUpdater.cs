/*
 * Configures the colour-picker updater with the glow colour list parameter type; all other
 * behaviour comes from HwpColorPickerUpdater.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Updater
{
    class TextGlowColorListUpdater : HwpColorPickerUpdater // #COM_INTERFACE
    {
        public TextGlowColorListUpdater() : base(ParameterType.GlowColorList) { }
    }
}
