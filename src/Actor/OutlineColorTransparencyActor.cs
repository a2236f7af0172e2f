/*
 * A transparency actor with no members of its own; HwpFrameTranparencyActor supplies all
 * behaviour.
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
    class OutlineColorTransparencyActor : HwpFrameTranparencyActor
    {
    }
}
