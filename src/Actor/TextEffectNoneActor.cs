/*
 * An actor with no members; HwpActor supplies all of its behaviour.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;

namespace Hwp.Actor
{
    class TextEffectNoneActor : HwpActor
    {
    }
}
