/*
 * A selection list actor whose only change to its base is using the INT parameter type.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ShapeStyleListActor : HwpSelectEditableActor
    {
        public ShapeStyleListActor()
            : base()
        {
            this.ParameterType = ParameterType.INT;
        }
    }
}
