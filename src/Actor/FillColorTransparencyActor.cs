/*
 * A transparency actor with no members of its own; it behaves exactly like
 * HwpFrameTranparencyActor.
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
    class FillColorTransparencyActor : HwpFrameTranparencyActor
    {
    }
}
