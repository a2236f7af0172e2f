using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    /// <summary>
    /// A color picker actor that passes the LINE_COLOR parameter type to its base and adds no other
    /// members.
    /// </summary>
    class ShapeOutlineColorListActor : HwpColorPickerActor
    {
        public ShapeOutlineColorListActor()
            : base(ParameterType.LINE_COLOR)
        {
        }
    }
}
