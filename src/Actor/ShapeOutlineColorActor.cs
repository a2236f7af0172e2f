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
    /// A color button actor configured with the LINE_COLOR parameter type and the shape
    /// outline-empty button name; the base does the work.
    /// </summary>
    class ShapeOutlineColorActor : HwpColorButtonActor
    {
        public ShapeOutlineColorActor()
            : base(ParameterType.LINE_COLOR, CtrlNameDef.BUTTON_SHAPE_OUTLINE_EMPTY)
        {
        }
    }
}
