using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    /// <summary>
    /// An actor with no members; HwpActor supplies all behaviour.
    /// </summary>
    class ShapeFillOverlayNoneActor : HwpActor
    {
    }
}
