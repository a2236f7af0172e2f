/*
 * A selection list actor whose only change to its base is the TEXT_STYLE parameter type, set when
 * constructed.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class TextStyleListActor : HwpSelectEditableActor
    {
        public TextStyleListActor()
            : base()
        {
            this.ParameterType = ParameterType.TEXT_STYLE;
        }
    }
}
