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
    /// A color button actor configured with the FILL_COLOR parameter type and the shape fill-empty
    /// button name; its behaviour lives in the base.
    /// </summary>
    class ShapeFillColorActor : HwpColorButtonActor
    {
        public ShapeFillColorActor()
            : base(ParameterType.FILL_COLOR, CtrlNameDef.BUTTON_SHAPE_FILL_EMPTY)
        {
        }
    }
}
