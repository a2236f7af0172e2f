/*
 * A color picker actor that gives its base the generic PARAM parameter type, as the glow color
 * actor does, and adds nothing else.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class ShapeShadowColorList_Actor : HwpColorPickerActor
    {
        public ShapeShadowColorList_Actor()
            : base(ParameterType.PARAM)
        {
        }
    }
}
