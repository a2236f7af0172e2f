/*
 * A color picker actor adding no members; HwpFrameColorPickerActor supplies all behaviour.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class PresentFreeDrawLineColorListActor :HwpFrameColorPickerActor
    {

    }
}
