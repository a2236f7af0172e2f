/*
 * A gallery actor adding no members; HwpSelectEditableGallaryActor supplies all behaviour.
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
    class TextArtStyleListActor : HwpSelectEditableGallaryActor
    {
    }
}
