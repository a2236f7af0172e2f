/*
 * A color button actor configured with the CHAR_SHAPE parameter type and the text art
 * outline-empty button name; the base does the rest.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class TextOutlineColorActor : HwpColorButtonActor
    {
        public TextOutlineColorActor()
            : base(ParameterType.CHAR_SHAPE, CtrlNameDef.BUTTON_TEXTARTOUTLINEEMPTY)
        {
        }
    }
}
