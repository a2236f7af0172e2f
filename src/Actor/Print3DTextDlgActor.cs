/*
 * Declares an actor that adds nothing to what HwpActor already provides.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;

namespace Hwp.Actor
{
    internal class Print3DTextDlgActor : HwpActor
    {

    }
}
