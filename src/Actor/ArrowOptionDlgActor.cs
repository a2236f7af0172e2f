/*
 * Reuses the outline option actor unchanged, so it opens the same property page and zone.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class ArrowOptionDlgActor : ShapeOutlineOptionDlgActor
    {
    }
}
