/*
 * A gallery actor with no members of its own; HwpSelectEditableGallaryActor handles picture border
 * style picks.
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
    internal class PictureBorderStyleListActor : HwpSelectEditableGallaryActor
    {
    }
}
