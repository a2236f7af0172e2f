/*
 * A color picker actor that passes the CHAR_SHAPE parameter type to its base and adds nothing
 * else.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class TextOutlineColorListActor : HwpColorPickerActor
    {
        public TextOutlineColorListActor()
            : base(ParameterType.CHAR_SHAPE)
        {
        }
    }
}
