/*
 * A spin actor with no members; HwpFrameSpinActor supplies all behaviour.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ShapeWidthActor : HwpFrameSpinActor
    {
    }
}
