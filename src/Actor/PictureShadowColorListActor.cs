/*
 * A color picker actor adding no members; it behaves exactly as HwpFrameColorPickerActor.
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
    internal class PictureShadowColorListActor : HwpFrameColorPickerActor
    {
    }
}
