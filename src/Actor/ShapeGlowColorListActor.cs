/*
 * A color picker actor that gives its base the generic PARAM parameter type and adds nothing else.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ShapeGlowColorListActor : HwpColorPickerActor
    {
        public ShapeGlowColorListActor()
            : base(ParameterType.PARAM)
        {
        }
    }
}
