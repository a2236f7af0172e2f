/*
 * Declares three preview color-mode actors for color, grayscale and light gray. None adds members
 * to HwpPreviewActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class PreViewColorTypeColorActor : HwpPreviewActor
    {
    }

    class PreViewColorTypeGrayscaleActor : HwpPreviewActor
    {
    }

    class PreViewColorTypeLightGrayActor : HwpPreviewActor
    {
    }
}
