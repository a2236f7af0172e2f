using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    /// <summary>
    /// A color picker actor that passes the FILL_COLOR parameter type to its base and adds nothing
    /// else.
    /// </summary>
    class ShapeFillColorListActor : HwpColorPickerActor
    {
        public ShapeFillColorListActor()
            : base(ParameterType.FILL_COLOR)
        {
        }
    }
}
