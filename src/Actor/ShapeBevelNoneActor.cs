/*
 * An actor with no members of its own, so HwpActor supplies all of its behaviour.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class ShapeBevelNoneActor : HwpActor
    {
    }
}
